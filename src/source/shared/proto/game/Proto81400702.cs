/*
 * Carries a list of ProtoPairObj entries, awards_num, plus four Int32 values: show, logic_seted,
 * ml_seted and is_open. The list sits in slot 0 and the integers in slots 1 to 4. reset disposes
 * and clears the list items, links an empty slot 0 to awards_num and zeroes the rest. Serialize
 * refreshes all five slots before writing. Deserialize resets and reads, moves the list items into
 * awards_num and copies the integers back.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto81400702 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoPairObj> awards_num = new List<ProtoPairObj>(); //奖品数量信息
        public Int32 show;
        public Int32 logic_seted; //官员是否配置
        public Int32 ml_seted; //玩家是否配置
        public Int32 is_open; //是否开启

        public Proto81400702()
        {
            // There are five slots: 0 for the list, and 1 to 4 for the Int32 fields in declaration
            // order.
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoPairObj";
            if (awards_num != null && awards_num.Count > 0)
            {
                for (int i = 0; i < awards_num.Count; i++)
                {
                    awards_num[i].Dispose();
                }
                awards_num.Clear();
            }
            // Slot 0 is linked to awards_num only when it is empty, as after construction or after
            // Deserialize nulls it; otherwise the list it holds is cleared.
            if (field.object_value == null)
            {
                field.object_value = awards_num;
            }
            else
            {
                IList temp = field.object_value as IList;
                temp.Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            show = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            logic_seted = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            ml_seted = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            is_open = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81400702", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 is pointed at awards_num again, since Deserialize leaves it null.
            m_field_list[0].object_value = awards_num;
            m_field_list[1].int32_value = show;
            m_field_list[2].int32_value = logic_seted;
            m_field_list[3].int32_value = ml_seted;
            m_field_list[4].int32_value = is_open;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList tempField = null;
            field = m_field_list[0];
            tempField = field.object_value as IList;
            // The slot is nulled before the copy, so the next reset links awards_num back to it
            // rather than clearing the list read here.
            field.object_value = null;
            if (tempField != null)
            {
                for (int i = 0; i < tempField.Count; i++)
                {
                    awards_num.Add(tempField[i] as ProtoPairObj);
                }
                // After the copy the read list is emptied, so its items are held only by
                // awards_num.
                tempField.Clear();
            }
            field = m_field_list[1];
            show = field.int32_value;
            field = m_field_list[2];
            logic_seted = field.int32_value;
            field = m_field_list[3];
            ml_seted = field.int32_value;
            field = m_field_list[4];
            is_open = field.int32_value;
        }
    }
}
