/*
 * Moves an Int64, two strings and three Int32 values between public members and six ProtoMessage
 * field slots, in declaration order. Serialize copies the members into the slots and writes them
 * with serialize_stream. Deserialize resets slots and members to zero or empty strings, reads with
 * unserialize_stream, and copies the slots back.
 */
using System;

namespace Proto
{
    public class ProtoPlayerLuckyInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 role_id;
        public string name = "";
        public Int32 carrer;
        public string server = "";
        public Int32 value;
        public Int32 award;

        public ProtoPlayerLuckyInfo()
        {
            m_field_size = 6;

            init_fields();

            reset();
        }

        public void reset()
        {
            // Each slot gets its type code here, and the matching value member is used in
            // Serialize and Deserialize: int64_value for role_id, string_value for name and
            // server, and int32_value for the rest.
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            role_id = 0;

            // Strings reset to empty, never null, so a name or server the read leaves untouched
            // comes back as an empty string.
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            name = "";
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            carrer = 0;

            field = m_field_list[3];
            field.field_type = 7;
            field.string_value = "";
            server = "";
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            value = 0;

            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            award = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoPlayerLuckyInfo>("ProtoPlayerLuckyInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_id;
            m_field_list[1].string_value = name;
            m_field_list[2].int32_value = carrer;
            m_field_list[3].string_value = server;
            m_field_list[4].int32_value = value;
            m_field_list[5].int32_value = award;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            role_id = field.int64_value;
            field = m_field_list[1];
            name = field.string_value;
            field = m_field_list[2];
            carrer = field.int32_value;

            field = m_field_list[3];
            server = field.string_value;
            field = m_field_list[4];
            value = field.int32_value;

            field = m_field_list[5];
            award = field.int32_value;
        }
    }
}
