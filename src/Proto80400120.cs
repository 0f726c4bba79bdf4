/*
 * Pooled message with two ints, open in slot 0 and index in slot 1 of m_field_list; Serialize
 * copies them in before writing and Deserialize copies them out after reset and read.
 */
using System;


namespace Proto
{
    public class Proto80400120: ProtoMessage, IDisposable, IObjectInPool
    {
        public int open;
        public int index;

        public Proto80400120()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            // reset zeroes each slot and its public field together, so the two match on a fresh or
            // recycled instance.
            ProtoField pft = m_field_list[0];
            pft.field_type = 1;
            pft.int32_value = 0;
            open = 0;
            pft = m_field_list[1];
            pft.field_type = 1;
            pft.int32_value = 0;
            index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400120>("Proto80400120", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = open;
            m_field_list[1].int32_value = index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first clears the old open and index.
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            open = pft.int32_value;
            pft=m_field_list[1];
            index = pft.int32_value;
        }
    }
}
