/*
 * Moves one string and one Int32 between public members and two ProtoMessage field slots. It
 * copies them in before serialize_stream and copies them back out after a reset and
 * unserialize_stream.
 */
using System;

namespace Proto
{
    public class ProtoRedPacketRecord : ProtoMessage, IDisposable, IObjectInPool
    {
        public string role_name_get = "";
        public Int32 money;

        public ProtoRedPacketRecord()
        {
            m_field_size = 2;

            init_fields();

            reset();
        }

        public void reset()
        {
            // Slot 0 is the string, reset to empty rather than null. Slot 1 is the Int32, reset to
            // 0.
            ProtoField field = m_field_list[0];
            field.field_type = 7;
            field.string_value = "";
            role_name_get = "";
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            money = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoRedPacketRecord>("ProtoRedPacketRecord", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = role_name_get;
            m_field_list[1].int32_value = money;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first gives an empty string and 0 for any slot the read leaves untouched.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            role_name_get = field.string_value;
            field = m_field_list[1];
            money = field.int32_value;
        }
    }
}
