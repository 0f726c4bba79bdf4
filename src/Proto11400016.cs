/*
 * Pooled message holding one int, count, kept in slot 0 of the inherited m_field_list; the public
 * field is the value callers use, copied into the slot by Serialize and out of it by Deserialize.
 */
using System;


namespace Proto
{
    public class Proto11400016: ProtoMessage, IDisposable, IObjectInPool
    {
        public int count;

        public Proto11400016()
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
            count = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400016>("Proto11400016", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = count;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes both the slot and count, so nothing from an earlier use of
            // this pooled instance remains unless the read sets it again.
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            count = pft.int32_value;
        }
    }
}
