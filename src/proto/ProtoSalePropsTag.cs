/*
 * Moves an Int64 and a string between public members and two ProtoMessage field slots. It copies
 * them in before serialize_stream and copies them back out after a reset and unserialize_stream.
 */
using System;

namespace Proto
{
    public class ProtoSalePropsTag : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 id;
        public string name = "";

        public ProtoSalePropsTag()
        {
            m_field_size = 2;

            init_fields();

            reset();
        }

        public void reset()
        {
            // Slot 0 is id through int64_value, and slot 1 is name through string_value. reset
            // sets them to 0 and an empty string.
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            id = 0;

            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            name = "";
        }

        public void Dispose()
        {
            // Hands this instance to ProtoFactory's recycle_instance under its class name.
            ProtoFactory.Instance().recycle_instance<ProtoSalePropsTag>("ProtoSalePropsTag", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = id;
            m_field_list[1].string_value = name;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            id = field.int64_value;
            field = m_field_list[1];
            name = field.string_value;
        }
    }
}
