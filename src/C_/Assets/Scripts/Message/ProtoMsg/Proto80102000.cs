/*
 * Wraps one int32, status, in slot 0 of m_field_list; Serialize copies it in, and Deserialize
 * copies it out after reset zeroes it.
 */
using System;
using Proto;

namespace Proto
{
    public class Proto80102000 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int status;

        public Proto80102000()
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
            status = 0;
        }

        public void Dispose()
        {
            // Gives the instance back through ProtoFactory's recycle_instance with its class name
            // as key; this method itself does not reset the fields.
            ProtoFactory.Instance().recycle_instance<Proto80102000>("Proto80102000", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = status;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            status = field.int32_value;
        }
    }
}
