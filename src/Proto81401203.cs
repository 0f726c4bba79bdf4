/*
 * Pooled message with one int, status, in slot 0 of m_field_list; Serialize copies status into the
 * slot and writes, and Deserialize resets, reads and copies the slot back into status.
 */
using System;


namespace Proto
{
    public class Proto81401203: ProtoMessage, IDisposable, IObjectInPool
    {
        public int status;

        public Proto81401203()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            // reset sets the slot's type code and zero value and zeroes status, so a recycled
            // instance starts from zero.
            ProtoField pft = m_field_list[0];
            pft.field_type = 1;
            pft.int32_value = 0;
            status = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81401203>("Proto81401203", this);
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
            ProtoField pft = null;
            pft=m_field_list[0];
            status = pft.int32_value;
        }
    }
}
