/*
 * Pooled message with an int, button, in slot 0 and a long, qq, in slot 1 of m_field_list, copied
 * into the slots by Serialize and back by Deserialize after a reset.
 */
using System;


namespace Proto
{
    public class Proto51400205: ProtoMessage, IDisposable, IObjectInPool
    {
        public int button;
        public long qq;

        public Proto51400205()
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
            button = 0;
            pft = m_field_list[1];
            // qq's slot uses type code 2 and int64_value, as Serialize and Deserialize do, so its
            // value is carried as a long.
            pft.field_type = 2;
            pft.int64_value = 0;
            qq = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400205>("Proto51400205", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = button;
            m_field_list[1].int64_value = qq;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first clears both fields from any earlier use.
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            button = pft.int32_value;
            pft=m_field_list[1];
            qq = pft.int64_value;
        }
    }
}
