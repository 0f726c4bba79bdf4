/*
 * Moves five Int64 values between public members and five ProtoMessage field slots, all through
 * int64_value and in declaration order. Serialize copies the members into slots 0 to 4 and calls
 * serialize_stream. Deserialize resets them to 0, calls unserialize_stream, and copies the slots
 * back.
 */
using System;

namespace Proto
{
    public class ProtoSalePropsPlayerRecord : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 cat_id;
        public Int64 item_id;
        public Int64 item_index;
        public Int64 times;
        public Int64 start_tick;

        public ProtoSalePropsPlayerRecord()
        {
            m_field_size = 5;

            init_fields();

            reset();
        }

        public void reset()
        {
            // Every slot uses type code 2 and int64_value. Changing a member to Int32 would mean
            // changing its code here and its value member in Serialize and Deserialize.
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            cat_id = 0;

            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            item_id = 0;

            field = m_field_list[2];
            field.field_type = 2;
            field.int64_value = 0;
            item_index = 0;

            field = m_field_list[3];
            field.field_type = 2;
            field.int64_value = 0;
            times = 0;

            field = m_field_list[4];
            field.field_type = 2;
            field.int64_value = 0;
            start_tick = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoSalePropsPlayerRecord>("ProtoSalePropsPlayerRecord", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = cat_id;
            m_field_list[1].int64_value = item_id;
            m_field_list[2].int64_value = item_index;
            m_field_list[3].int64_value = times;
            m_field_list[4].int64_value = start_tick;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clears slots and members to 0 first, so any slot the read does not set yields 0
            // rather than an earlier value.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            cat_id = field.int64_value;
            field = m_field_list[1];
            item_id = field.int64_value;
            field = m_field_list[2];
            item_index = field.int64_value;
            field = m_field_list[3];
            times = field.int64_value;
            field = m_field_list[4];
            start_tick = field.int64_value;
        }
    }
}
