/*
 * Carries two ints, status in slot 0 and check_in_point in slot 1, both PBS_SVAR_INT. Serialize
 * fills the slots and calls serialize_stream. Deserialize resets, reads with unserialize_stream
 * and copies the slots back. Dispose recycles the instance via ProtoFactory.
 */
using System;

namespace Proto
{
    public class Proto51401402 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int status;
        public int check_in_point;

        public Proto51401402()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//status
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            status = 0;
            field = m_field_list[1];//check_in_point
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            check_in_point = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401402>("Proto51401402" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = status;
            m_field_list[1].int32_value = check_in_point;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first stops a reused object from reporting an old status when the stream
            // carries none.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//status
            status = field.int32_value;
            field = m_field_list[1];//check_in_point
            check_in_point = field.int32_value;
        }
    }
}
