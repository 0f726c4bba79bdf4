/*
 * Carries role_id as a long in slot 0 and three ints, nearby, alive and online, in slots 1 to 3.
 * Serialize copies the fields into the slots, with the long going through int64_value, and calls
 * serialize_stream. Deserialize resets everything to 0, runs unserialize_stream and reads each
 * slot back. Dispose passes the instance to ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto80400402 : ProtoMessage , IDisposable , IObjectInPool
    {
        public long role_id;
        public int nearby;
        public int alive;
        public int online;

        public Proto80400402()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Only slot 0 is a long slot. The other three use PBS_SVAR_INT, and the member used
            // must match in Serialize and Deserialize.
            ProtoField field = m_field_list[0];//role_id
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_LONG;
            field.int64_value = 0L;
            role_id = 0L;
            field = m_field_list[1];//nearby
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            nearby = 0;
            field = m_field_list[2];//alive
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            alive = 0;
            field = m_field_list[3];//online
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            online = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400402>("Proto80400402" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_id;
            m_field_list[1].int32_value = nearby;
            m_field_list[2].int32_value = alive;
            m_field_list[3].int32_value = online;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first, so role_id is 0L and the flags are 0 for any slot the stream does not
            // set.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//role_id
            role_id = field.int64_value;
            field = m_field_list[1];//nearby
            nearby = field.int32_value;
            field = m_field_list[2];//alive
            alive = field.int32_value;
            field = m_field_list[3];//online
            online = field.int32_value;
        }
    }
}
