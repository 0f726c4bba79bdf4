/*
 * Carries script_sort, gold and left_times as three Int32 slots. The constructor builds and zeroes
 * them, and Serialize copies the fields in before writing. Deserialize zeroes the slots, reads the
 * stream and copies the values out.
 */
using System;

namespace Proto
{
    public class Proto50400919 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 script_sort; //转盘类型
        public Int32 gold; //累加后金额
        public Int32 left_times; //剩余充值次数

        public Proto50400919()
        {
            // There are three slots: 0 for script_sort, 1 for gold and 2 for left_times.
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
            gold = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            left_times = 0;
        }

        public void Dispose()
        {
            // Returns the instance to the factory under "Proto50400919", which is the same text as
            // the class name.
            ProtoFactory.Instance().recycle_instance("Proto50400919", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = script_sort;
            m_field_list[1].int32_value = gold;
            m_field_list[2].int32_value = left_times;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting before the read means a reused instance does not keep gold or left_times
            // from a previous message in slots the read leaves unset.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            script_sort = field.int32_value;
            field = m_field_list[1];
            gold = field.int32_value;
            field = m_field_list[2];
            left_times = field.int32_value;
        }
    }
}
