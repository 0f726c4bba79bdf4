/*
 * Carries two ints, chat_channel in slot 0 and opra in slot 1, each PBS_SVAR_INT. Serialize copies
 * them into the slots and calls serialize_stream. Deserialize resets both to 0, runs
 * unserialize_stream and reads them back. Dispose hands the object to
 * ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto80200004 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int chat_channel;
        public int opra;

        public Proto80200004()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//chat_channel
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            chat_channel = 0;
            field = m_field_list[1];//opra
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            opra = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80200004>("Proto80200004" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = chat_channel;
            m_field_list[1].int32_value = opra;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset comes first, so opra or chat_channel missing from the stream decode as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//chat_channel
            chat_channel = field.int32_value;
            field = m_field_list[1];//opra
            opra = field.int32_value;
        }
    }
}
