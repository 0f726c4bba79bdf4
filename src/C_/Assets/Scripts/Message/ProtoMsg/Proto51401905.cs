/*
 * Wraps one int32, id, in slot 0 of m_field_list. Serialize copies id into the slot and writes;
 * Deserialize zeroes, reads, and copies the slot back to id.
 */
using System;
using Proto;

namespace Proto
{
    public class Proto51401905 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int id;

        public Proto51401905()
        {
            m_field_size = 1;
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
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401905>("Proto51401905", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset precedes unserialize_stream so a fresh read starts from 0; the reverse order
            // would wipe the value just read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            id = field.int32_value;
        }
    }
}
