/*
 * Carries four Int32 values, lack_copper, lack_bind_copper, return_recogn and need_gold, in slots
 * 0 to 3. Serialize copies each field into its slot and writes them. Deserialize zeroes every
 * slot, reads the stream and copies the slots back. Each field keeps the same index across reset,
 * Serialize and Deserialize.
 */
using System;

namespace Proto
{
    public class Proto81400109 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 lack_copper; //缺少铜钱
        public Int32 lack_bind_copper; //缺少绑定铜钱
        public Int32 return_recogn; //返回标识
        public Int32 need_gold; //金锭数量

        public Proto81400109()
        {
            // There are four slots, one per public field, indexed 0 to 3 in declaration order.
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
            lack_copper = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            lack_bind_copper = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            return_recogn = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            need_gold = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81400109", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The copy happens on every call, so the written values are those the fields hold at
            // that moment.
            m_field_list[0].int32_value = lack_copper;
            m_field_list[1].int32_value = lack_bind_copper;
            m_field_list[2].int32_value = return_recogn;
            m_field_list[3].int32_value = need_gold;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means a reused instance reads 0, not an earlier amount, for any slot
            // the stream leaves unset.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            lack_copper = field.int32_value;
            field = m_field_list[1];
            lack_bind_copper = field.int32_value;
            field = m_field_list[2];
            return_recogn = field.int32_value;
            field = m_field_list[3];
            need_gold = field.int32_value;
        }
    }
}
