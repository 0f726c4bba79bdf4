/*
 * Carries three ints, activity_type, activity_state and is_first, in slots 0 to 2 as PBS_SVAR_INT.
 * Serialize copies the fields into the slots and calls serialize_stream. Deserialize resets all
 * three, runs unserialize_stream and reads the slots back by the same indices. Dispose hands the
 * object to ProtoFactory for recycling.
 */
using System;

namespace Proto
{
    public class Proto80400335 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int activity_type;
        public int activity_state;
        public int is_first;

        public Proto80400335()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//activity_type
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            activity_type = 0;
            field = m_field_list[1];//activity_state
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            activity_state = 0;
            field = m_field_list[2];//is_first
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            is_first = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400335>("Proto80400335" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = activity_type;
            m_field_list[1].int32_value = activity_state;
            m_field_list[2].int32_value = is_first;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing before reading means is_first, for example, is 0 when the stream omits it,
            // rather than whatever a previous use left behind.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//activity_type
            activity_type = field.int32_value;
            field = m_field_list[1];//activity_state
            activity_state = field.int32_value;
            field = m_field_list[2];//is_first
            is_first = field.int32_value;
        }
    }
}
