/*
 * Carries three Int32 values, script_sort, inc_times and cur_gold, in slots 0 to 2. reset zeroes
 * the slots and the fields together. Serialize copies the fields into the slots before writing,
 * and Deserialize resets, reads, then copies the slots back in the same order.
 */
using System;

namespace Proto
{
    public class Proto10400919 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 script_sort; //秘籍组
        public Int32 inc_times; //激活人数
        public Int32 cur_gold; //当前转盘金额

        public Proto10400919()
        {
            // This must match the slots that reset touches; with a count of 3, indexes 0, 1 and 2
            // are used.
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            script_sort = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            inc_times = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            cur_gold = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10400919", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Fields are copied into slots only here, so the slots can lag behind the public
            // fields until Serialize runs.
            m_field_list[0].int32_value = script_sort;
            m_field_list[1].int32_value = inc_times;
            m_field_list[2].int32_value = cur_gold;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            script_sort = field.int32_value;
            field = m_field_list[1];
            inc_times = field.int32_value;
            field = m_field_list[2];
            cur_gold = field.int32_value;
        }
    }
}
