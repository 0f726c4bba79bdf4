/*
 * Carries eight values in eight slots of m_field_list: seven int32 fields and one bool, unlock.
 * The bool travels as an int32 in a slot tagged 10u, so Serialize encodes it as 1 or 0 and
 * Deserialize decodes it. All other fields are copied as they are, after reset zeroes every slot.
 */
using System;
using Proto;

namespace Proto
{
    public class Proto80401306 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int id;
        public bool unlock;
        public int type;
        public int curr_lvl;
        public int curr_exp;
        public int last_sec;
        /// <summary>
        /// is_first is an int32 here, not a bool, and is copied without conversion.
        /// </summary>
        public int is_first;
        public int unlock_type;

        public Proto80401306()
        {
            m_field_size = 8;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1u;
            field.int32_value = 0;
            id = 0;
            field = m_field_list[1];
            // unlock's slot uses int32_value like the others but has its own type code, 10u; reset
            // stores 0 there, which Deserialize reads back as false.
            field.field_type = 10u;
            field.int32_value = 0;
            unlock = false;
            field = m_field_list[2];
            field.field_type = 1u;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[3];
            field.field_type = 1u;
            field.int32_value = 0;
            curr_lvl = 0;
            field = m_field_list[4];
            field.field_type = 1u;
            field.int32_value = 0;
            curr_exp = 0;
            field = m_field_list[5];
            field.field_type = 1u;
            field.int32_value = 0;
            last_sec = 0;
            field = m_field_list[6];
            field.field_type = 1u;
            field.int32_value = 0;
            is_first = 0;
            field = m_field_list[7];
            field.field_type = 1u;
            field.int32_value = 0;
            unlock_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80401306>("Proto80401306", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = id;
            // true becomes 1 and false becomes 0.
            m_field_list[1].int32_value = (unlock == true) ? 1 : 0;
            m_field_list[2].int32_value = type;
            m_field_list[3].int32_value = curr_lvl;
            m_field_list[4].int32_value = curr_exp;
            m_field_list[5].int32_value = last_sec;
            m_field_list[6].int32_value = is_first;
            m_field_list[7].int32_value = unlock_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first sets every slot to 0, so any slot the stream leaves untouched yields
            // 0, or false for unlock.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            id = field.int32_value;
            field = m_field_list[1];
            // Any nonzero value counts as true: 1 gives true, and so would 2 or -1; only 0 gives
            // false.
            unlock = field.int32_value != 0;
            field = m_field_list[2];
            type = field.int32_value;
            field = m_field_list[3];
            curr_lvl = field.int32_value;
            field = m_field_list[4];
            curr_exp = field.int32_value;
            field = m_field_list[5];
            last_sec = field.int32_value;
            field = m_field_list[6];
            is_first = field.int32_value;
            field = m_field_list[7];
            unlock_type = field.int32_value;
        }
    }
}
