/*
 * Pooled message with two ints, gold in slot 0 and left_source in slot 1 of m_field_list, moved
 * into the slots by Serialize and back to the fields by Deserialize.
 */
using System;


namespace Proto
{
    public class Proto51400016: ProtoMessage, IDisposable, IObjectInPool
    {
        public int gold;
        public int left_source;

        public Proto51400016()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Each slot gets its type code and a zero value, and the matching public field is
            // zeroed too, so slot and field agree after reset.
            ProtoField pft = m_field_list[0];
            pft.field_type = 1;
            pft.int32_value = 0;
            gold = 0;
            pft = m_field_list[1];
            pft.field_type = 1;
            pft.int32_value = 0;
            left_source = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400016>("Proto51400016", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = gold;
            m_field_list[1].int32_value = left_source;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            gold = pft.int32_value;
            pft=m_field_list[1];
            left_source = pft.int32_value;
        }
    }
}
