/*
 * Carries two ints, item_count in slot 0 and left_time in slot 1, both PBS_SVAR_INT. Serialize
 * copies them into the slots and calls serialize_stream. Deserialize resets, reads the stream and
 * copies both back. Dispose hands the object to ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto81401301 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int item_count;
        public int left_time;

        public Proto81401301()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//item_count
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            item_count = 0;
            field = m_field_list[1];//left_time
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            left_time = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81401301>("Proto81401301" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = item_count;
            m_field_list[1].int32_value = left_time;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first keeps left_time from a recycled instance out of the decoded result.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//item_count
            item_count = field.int32_value;
            field = m_field_list[1];//left_time
            left_time = field.int32_value;
        }
    }
}
