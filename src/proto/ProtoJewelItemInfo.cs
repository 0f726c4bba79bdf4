/*
 * Moves seven Int32 values and one double between public members and eight ProtoMessage field
 * slots, in declaration order. Serialize copies the members into the slots and calls
 * serialize_stream. Deserialize resets everything to zero, calls unserialize_stream, and copies
 * the slots back.
 */
using System;

namespace Proto
{
    public class ProtoJewelItemInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 id;
        public Int32 amount;
        public Int32 bind;
        public Int32 price;
        public Int32 sale_price;
        public Int32 type;
        public Int32 brocast;
        public double rate;

        public ProtoJewelItemInfo()
        {
            // Eight slots match the eight members. reset indexes up to slot 7, so init_fields must
            // run with this size before it.
            m_field_size = 8;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            id = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            amount = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            bind = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            price = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            sale_price = 0;

            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;

            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            brocast = 0;

            // The last slot is the only non-Int32 one. It uses type code 6 and double_value, so
            // rate is written and read through double_value, not int32_value.
            field = m_field_list[7];
            field.field_type = 6;
            field.double_value = 0.0;
            rate = 0.0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoJewelItemInfo>("ProtoJewelItemInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = id;
            m_field_list[1].int32_value = amount;
            m_field_list[2].int32_value = bind;
            m_field_list[3].int32_value = price;
            m_field_list[4].int32_value = sale_price;
            m_field_list[5].int32_value = type;
            m_field_list[6].int32_value = brocast;
            // Index 7 must stay in step with the same index in reset and Deserialize. Moving a
            // member to another slot means changing all three together.
            m_field_list[7].double_value = rate;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first so a slot that unserialize_stream leaves untouched gives zero here,
            // not a value from a previous message.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            id = field.int32_value;
            field = m_field_list[1];
            amount = field.int32_value;
            field = m_field_list[2];
            bind = field.int32_value;
            field = m_field_list[3];
            price = field.int32_value;
            field = m_field_list[4];
            sale_price = field.int32_value;
            field = m_field_list[5];
            type = field.int32_value;
            field = m_field_list[6];
            brocast = field.int32_value;
            field = m_field_list[7];
            rate = field.double_value;
        }
    }
}
