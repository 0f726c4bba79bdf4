/*
 * Pooled message with one int, free_times, in slot 0 of m_field_list; Serialize moves it into the
 * slot before writing and Deserialize resets, reads and moves it back.
 */
using System;


namespace Proto
{
    public class Proto80100124: ProtoMessage, IDisposable, IObjectInPool
    {
        public int free_times;

        public Proto80100124()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 1;
            pft.int32_value = 0;
            free_times = 0;
        }

        public void Dispose()
        {
            // Dispose recycles the instance into ProtoFactory's pool under "Proto80100124" rather
            // than freeing it.
            ProtoFactory.Instance().recycle_instance<Proto80100124>("Proto80100124", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = free_times;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first zeroes free_times.
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            free_times = pft.int32_value;
        }
    }
}
