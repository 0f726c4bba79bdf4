/*
 * Moves one int, award_index, through slot 0 of m_field_list as PBS_SVAR_INT. Serialize copies it
 * in and calls serialize_stream. Deserialize resets it to 0, reads the stream and copies the value
 * out. Dispose passes the instance to ProtoFactory.recycle_instance as "Proto11401402".
 */
using System;

namespace Proto
{
    public class Proto11401402 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int award_index;

        public Proto11401402()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//award_index
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            award_index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11401402>("Proto11401402" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = award_index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first keeps a reused instance from keeping an old award_index when the
            // stream sets nothing.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//award_index
            award_index = field.int32_value;
        }
    }
}
