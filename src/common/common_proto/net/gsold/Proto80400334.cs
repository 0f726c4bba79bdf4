/*
 * Carries one int, fighting_state, in slot 0 as PBS_SVAR_INT. Serialize copies it in before
 * serialize_stream. Deserialize resets it, runs unserialize_stream and reads it back. Dispose
 * passes the instance to ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto80400334 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int fighting_state;

        public Proto80400334()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//fighting_state
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            fighting_state = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400334>("Proto80400334" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = fighting_state;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset first, so a missing slot decodes as fighting_state 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//fighting_state
            fighting_state = field.int32_value;
        }
    }
}
