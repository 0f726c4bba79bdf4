/*
 * Carries four Int32 values, gold, money_type, recogn and never_confirm, in slots 0 to 3. Writing
 * copies each field into its slot and then serializes the slots. Reading zeroes the slots, fills
 * them from the stream and copies them back. Each field must stay paired with the same slot index
 * in reset, Serialize and Deserialize.
 */
using System;

namespace Proto
{
    public class Proto11400150 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 gold; //转化的元宝
        public Int32 money_type; //转化的货币类型
        public Int32 recogn; //标识
        public Int32 never_confirm; //不再提示

        public Proto11400150()
        {
            // There are four slots; reset, Serialize and Deserialize each use indexes 0 through 3.
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            gold = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            money_type = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            recogn = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            never_confirm = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400150", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = gold;
            m_field_list[1].int32_value = money_type;
            m_field_list[2].int32_value = recogn;
            m_field_list[3].int32_value = never_confirm;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // The slots are zeroed first, so a reused instance never returns an earlier message's
            // gold or flags for a slot the read leaves alone.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            gold = field.int32_value;
            field = m_field_list[1];
            money_type = field.int32_value;
            field = m_field_list[2];
            recogn = field.int32_value;
            field = m_field_list[3];
            never_confirm = field.int32_value;
        }
    }
}
