/*
 * Wraps a single int32, index, kept in slot 0 of m_field_list. Serialize copies index into the
 * slot and then writes the stream; Deserialize resets to zero, reads, and copies the slot back
 * into index.
 */
using System;
using Proto;

namespace Proto
{
    public class Proto10102003 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int index;

        public Proto10102003()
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
            index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102003>("Proto10102003", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means index reads 0 if unserialize_stream leaves slot 0 untouched.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            index = field.int32_value;
        }
    }
}
