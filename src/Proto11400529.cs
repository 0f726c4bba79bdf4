/*
 * Pooled message with an int, type, in slot 0 and a long, beast_id, in slot 1 of m_field_list;
 * Serialize copies both into the slots before writing and Deserialize copies them back after
 * reading.
 */
using System;


namespace Proto
{
    public class Proto11400529: ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public long beast_id;

        public Proto11400529()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 1;
            pft.int32_value = 0;
            type = 0;
            pft = m_field_list[1];
            // Slot 1 is set up with type code 2 and int64_value rather than code 1 and
            // int32_value, matching the long beast_id; Serialize and Deserialize use int64_value
            // for it too.
            pft.field_type = 2;
            pft.int64_value = 0;
            beast_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400529>("Proto11400529", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int64_value = beast_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            type = pft.int32_value;
            pft=m_field_list[1];
            beast_id = pft.int64_value;
        }
    }
}
