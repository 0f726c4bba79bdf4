/*
 * Carries fighter_id as a long in slot 0, plus blood and max_blood as ints in slots 1 and 2.
 * Serialize copies them in, using int64_value for the long slot and int32_value for the rest,
 * before serialize_stream. Deserialize resets, calls unserialize_stream and reads the slots back
 * with the same members. Dispose recycles via ProtoFactory.
 */
using System;

namespace Proto
{
    public class Proto80400401 : ProtoMessage , IDisposable , IObjectInPool
    {
        public long fighter_id;
        public int blood;
        public int max_blood;

        public Proto80400401()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//fighter_id
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_LONG;
            field.int64_value = 0L;
            fighter_id = 0L;
            field = m_field_list[1];//blood
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            blood = 0;
            field = m_field_list[2];//max_blood
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            max_blood = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400401>("Proto80400401" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 is PBS_SVAR_LONG, so it takes int64_value. Slots 1 and 2 are int slots and
            // take int32_value.
            m_field_list[0].int64_value = fighter_id;
            m_field_list[1].int32_value = blood;
            m_field_list[2].int32_value = max_blood;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//fighter_id
            fighter_id = field.int64_value;
            field = m_field_list[1];//blood
            blood = field.int32_value;
            field = m_field_list[2];//max_blood
            max_blood = field.int32_value;
        }
    }
}
