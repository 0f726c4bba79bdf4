/*
 * Moves a string and four Int32 values between public members and five ProtoMessage field slots,
 * in declaration order. Serialize copies the members into the slots and calls serialize_stream.
 * Deserialize calls reset, then unserialize_stream, then copies each slot back into its member.
 */
using System;

namespace Proto
{
    public class ProtoRedPacketInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public string role_name = "";
        public Int32 money;
        public Int32 count;
        public Int32 status;
        public Int32 ID;

        public ProtoRedPacketInfo()
        {
            m_field_size = 5;

            init_fields();

            reset();
        }

        public void reset()
        {
            // Slot 0 is the string slot, so index 0 uses string_value rather than int32_value in
            // reset, Serialize and Deserialize alike. The other four slots all use int32_value.
            ProtoField field = m_field_list[0];
            field.field_type = 7;
            field.string_value = "";
            role_name = "";
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            money = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            count = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            status = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            ID = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoRedPacketInfo>("ProtoRedPacketInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = role_name;
            m_field_list[1].int32_value = money;
            m_field_list[2].int32_value = count;
            m_field_list[3].int32_value = status;
            m_field_list[4].int32_value = ID;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Without this reset, a slot the read leaves untouched would keep the value set by the
            // last Serialize or read on this instance.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            role_name = field.string_value;
            field = m_field_list[1];
            money = field.int32_value;

            field = m_field_list[2];
            count = field.int32_value;

            field = m_field_list[3];
            status = field.int32_value;

            field = m_field_list[4];
            ID = field.int32_value;
        }
    }
}
