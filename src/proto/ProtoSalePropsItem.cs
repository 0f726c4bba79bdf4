/*
 * Moves five Int64 and two Int32 values between public members and seven ProtoMessage field slots,
 * in declaration order. Serialize copies the members into the slots and writes them with
 * serialize_stream. Deserialize resets all of them to 0, reads with unserialize_stream, and copies
 * them back.
 */
using System;

namespace Proto
{
    public class ProtoSalePropsItem : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 id;
        public Int64 count;
        public Int64 left_times;
        public Int32 bind;

        public Int32 money_type;
        public Int64 old_price;
        public Int64 sale_price;

        public ProtoSalePropsItem()
        {
            // reset indexes slots 0 to 6, so the size is set and init_fields runs before it is
            // called.
            m_field_size = 7;

            init_fields();

            reset();
        }

        public void reset()
        {
            // Slots 0 to 2 and 5 to 6 are Int64 and use int64_value, while slots 3 and 4 are Int32
            // and use int32_value. Changing a member's width means changing its type code here and
            // its value member in Serialize and Deserialize together.
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            id = 0;

            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            count = 0;

            field = m_field_list[2];
            field.field_type = 2;
            field.int64_value = 0;
            left_times = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            bind = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            money_type = 0;

            field = m_field_list[5];
            field.field_type = 2;
            field.int64_value = 0;
            old_price = 0;

            field = m_field_list[6];
            field.field_type = 2;
            field.int64_value = 0;
            sale_price = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoSalePropsItem>("ProtoSalePropsItem", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = id;
            m_field_list[1].int64_value = count;
            m_field_list[2].int64_value = left_times;
            m_field_list[3].int32_value = bind;

            m_field_list[4].int32_value = money_type;
            m_field_list[5].int64_value = old_price;
            m_field_list[6].int64_value = sale_price;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first, so each slot the read does not set comes back as 0.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            id = field.int64_value;
            field = m_field_list[1];
            count = field.int64_value;
            field = m_field_list[2];
            left_times = field.int64_value;
            field = m_field_list[3];
            bind = field.int32_value;

            field = m_field_list[4];
            money_type = field.int32_value;
            field = m_field_list[5];
            old_price = field.int64_value;
            field = m_field_list[6];
            sale_price = field.int64_value;
        }
    }
}
