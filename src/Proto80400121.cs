/*
 * Pooled message with one int, type, in slot 0 of m_field_list, written into the slot by Serialize
 * and read back by Deserialize after a reset.
 */
using System;


namespace Proto
{
    public class Proto80400121: ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;

        public Proto80400121()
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
            type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400121>("Proto80400121", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is refreshed from type on every call, so changes to m_field_list[0] made
            // elsewhere do not survive.
            m_field_list[0].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            type = pft.int32_value;
        }
    }
}
