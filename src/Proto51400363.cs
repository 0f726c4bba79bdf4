/*
 * Pooled message holding one int, result, in slot 0 of m_field_list; Serialize copies it into the
 * slot before writing, and Deserialize resets, reads and copies it back.
 */
using System;


namespace Proto
{
    public class Proto51400363: ProtoMessage, IDisposable, IObjectInPool
    {
        public int result;

        public Proto51400363()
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
            result = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400363>("Proto51400363", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = result;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // The reset clears a result left from an earlier use of this pooled instance before
            // the new read.
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            result = pft.int32_value;
        }
    }
}
