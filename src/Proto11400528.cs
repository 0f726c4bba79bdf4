/*
 * Pooled message with the same two-int layout as its neighbours: type in slot 0 and auto_buy in
 * slot 1 of m_field_list, copied in by Serialize and out by Deserialize.
 */
using System;


namespace Proto
{
    public class Proto11400528: ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public int auto_buy;

        public Proto11400528()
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
            pft.field_type = 1;
            pft.int32_value = 0;
            auto_buy = 0;
        }

        public void Dispose()
        {
            // Dispose hands this instance to ProtoFactory.recycle_instance under the key
            // "Proto11400528" instead of releasing resources; the key and the generic argument
            // both name this class.
            ProtoFactory.Instance().recycle_instance<Proto11400528>("Proto11400528", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int32_value = auto_buy;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first zeroes both fields before the read.
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            type = pft.int32_value;
            pft=m_field_list[1];
            auto_buy = pft.int32_value;
        }
    }
}
