/*
 * Carries one int, quit_type, in slot 0 as PBS_SVAR_INT. Serialize copies it in and calls
 * serialize_stream. Deserialize resets it to 0, runs unserialize_stream and reads it back. Dispose
 * passes the instance to ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto80400308 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int quit_type;

        public Proto80400308()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//quit_type
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            quit_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400308>("Proto80400308" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = quit_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means a stream without this slot yields quit_type 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//quit_type
            quit_type = field.int32_value;
        }
    }
}
