/*
 * Pooled message with four int32 fruit and timer counts plus a has-fruit flag, mirrored into five
 * slots of m_field_list. Serialize copies the public fields into the slots before
 * serialize_stream. Deserialize resets, lets unserialize_stream fill the slots, then copies them
 * back. Dispose recycles the instance through ProtoFactory.
 */
using Proto;
using System;

namespace Proto
{
    public class ProtoSpiritTreeStatue : ProtoMessage, System.IDisposable, IObjectInPool
    {
        //普通果子
        public int general_num = 0;

        //高级果子
        public int senior_num = 0;

        //极品果子
        public int best_num = 0;

        //下一个果子成熟时间
        public int left_time = 0;

        //是否结果子
        public bool has_fruit = false;

        public ProtoSpiritTreeStatue()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField temfield = m_field_list[0];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            general_num = 0;
            temfield = m_field_list[1];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            senior_num = 0;
            temfield = m_field_list[2];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            best_num = 0;
            temfield = m_field_list[3];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            left_time = 0;
            temfield = m_field_list[4];
            // The flag slot is typed 10, but it still stores its value in int32_value.
            temfield.field_type = 10;
            temfield.int32_value = 0;
            has_fruit = false;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoSpiritTreeStatue>("ProtoSpiritTreeStatue", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = general_num;
            m_field_list[1].int32_value = senior_num;
            m_field_list[2].int32_value = best_num;
            m_field_list[3].int32_value = left_time;
            // true is stored as 1 and false as 0.
            m_field_list[4].int32_value = has_fruit ? 1 : 0;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);
            ProtoField temfield = null;
            temfield = m_field_list[0];
            general_num = temfield.int32_value;
            temfield = m_field_list[1];
            senior_num = temfield.int32_value;
            temfield = m_field_list[2];
            best_num = temfield.int32_value;
            temfield = m_field_list[3];
            left_time = temfield.int32_value;
            temfield = m_field_list[4];
            // Any nonzero value reads as true, and a slot left at reset's 0 reads as false.
            has_fruit = temfield.int32_value != 0;

        }
    }
}
