/*
 * Moves three Int32 values and a string between public members and four ProtoMessage field slots,
 * in declaration order, around serialize_stream and unserialize_stream. Deserialize resets first,
 * so any slot the read leaves untouched gives 0 or an empty string rather than a value from
 * earlier use of this pooled instance.
 */
using System;

namespace Proto
{
    public class ProtoPlayerPacketRecord : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 red_packet_id;
        public string role_name = "";
        public Int32 money;
        public Int32 show_button;

        public ProtoPlayerPacketRecord()
        {
            m_field_size = 4;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            red_packet_id = 0;

            // Slot 1 carries role_name through string_value, while the other three slots use
            // int32_value. The index pairing here must match Serialize and Deserialize.
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            role_name = "";
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            money = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            show_button = 0;
        }

        public void Dispose()
        {
            // Hands this instance and its class name to ProtoFactory's recycle_instance without
            // resetting it first.
            ProtoFactory.Instance().recycle_instance<ProtoPlayerPacketRecord>("ProtoPlayerPacketRecord", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = red_packet_id;
            m_field_list[1].string_value = role_name;
            m_field_list[2].int32_value = money;
            m_field_list[3].int32_value = show_button;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            red_packet_id = field.int32_value;
            field = m_field_list[1];
            role_name = field.string_value;

            field = m_field_list[2];
            money = field.int32_value;

            field = m_field_list[3];
            show_button = field.int32_value;
        }
    }
}
