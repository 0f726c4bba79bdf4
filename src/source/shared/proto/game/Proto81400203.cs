/*
 * Carries eleven Int32 values, cmd through is_first_routine, each in its own slot from 0 to 10 in
 * declaration order. The constructor builds and zeroes the slots. Serialize copies all eleven
 * fields into the slots and writes them, and Deserialize zeroes everything, reads the stream and
 * copies the slots back. Every value is an Int32 handled the same way, so only the slot index
 * tells the fields apart. reset, Serialize and Deserialize must therefore keep the same order.
 */
using System;

namespace Proto
{
    public class Proto81400203 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// cmd is stored in slot 0, ahead of the task fields.
        /// </summary>
        public Int32 cmd;
        public Int32 task_id; //玩家任务ID
        public Int32 type; //任务类型
        public Int32 status; //任务状态
        public Int32 cond_type; //条件类型
        public Int32 cond_index; //条件格位
        public Int32 cond_id; //id相关的条件
        public Int32 cur_value; //当前值
        public Int32 final_value; //目标值
        public Int32 routine_dice; //环任务骰子数值
        public Int32 is_first_routine; //是否环任务第一个任务

        public Proto81400203()
        {
            // There are eleven slots, indexes 0 to 10, and reset, Serialize and Deserialize all
            // rely on this count.
            m_field_size = 11;
            init_fields();
            reset();
        }

        public void reset()
        {
            // Every slot gets the same Int32 type code and a value of 0, and each public field is
            // zeroed along with its slot.
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            cmd = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            task_id = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            status = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            cond_type = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            cond_index = 0;
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            cond_id = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            cur_value = 0;
            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            final_value = 0;
            field = m_field_list[9];
            field.field_type = 1;
            field.int32_value = 0;
            routine_dice = 0;
            field = m_field_list[10];
            field.field_type = 1;
            field.int32_value = 0;
            is_first_routine = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81400203", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Values are copied in slot order from 0 to 10. Adding a field means adding it here,
            // in reset and in Deserialize at the same index, and raising m_field_size.
            m_field_list[0].int32_value = cmd;
            m_field_list[1].int32_value = task_id;
            m_field_list[2].int32_value = type;
            m_field_list[3].int32_value = status;
            m_field_list[4].int32_value = cond_type;
            m_field_list[5].int32_value = cond_index;
            m_field_list[6].int32_value = cond_id;
            m_field_list[7].int32_value = cur_value;
            m_field_list[8].int32_value = final_value;
            m_field_list[9].int32_value = routine_dice;
            m_field_list[10].int32_value = is_first_routine;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means any of the eleven values the read does not set comes back as 0,
            // not as a value from an earlier use of this instance.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            cmd = field.int32_value;
            field = m_field_list[1];
            task_id = field.int32_value;
            field = m_field_list[2];
            type = field.int32_value;
            field = m_field_list[3];
            status = field.int32_value;
            field = m_field_list[4];
            cond_type = field.int32_value;
            field = m_field_list[5];
            cond_index = field.int32_value;
            field = m_field_list[6];
            cond_id = field.int32_value;
            field = m_field_list[7];
            cur_value = field.int32_value;
            field = m_field_list[8];
            final_value = field.int32_value;
            field = m_field_list[9];
            // routine_dice and is_first_routine occupy the last two slots, 9 and 10.
            routine_dice = field.int32_value;
            field = m_field_list[10];
            is_first_routine = field.int32_value;
        }
    }
}
