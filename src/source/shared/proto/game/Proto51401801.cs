/*
 * Carries a list of ProtoItem awards, a single ProtoItem display_item and an Int32 has_awards in
 * three slots. reset disposes and clears the award items, resets or creates display_item and
 * places it in slot 1, and zeroes has_awards. Serialize refreshes all three slots before writing.
 * Deserialize resets and reads, moves the award items into awards_item, swaps display_item for the
 * item in slot 1 and copies has_awards.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51401801 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoItem> awards_item = new List<ProtoItem>(); //奖励道具列表
        /// <summary>
        /// This item is taken from the factory at construction, before the constructor body runs,
        /// so the first reset finds it and only calls its reset.
        /// </summary>
        public ProtoItem display_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem; //约定展示道具(随机品质及套装)
        public Int32 has_awards; //剩余次数

        public Proto51401801()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";
            if (awards_item != null && awards_item.Count > 0)
            {
                for (int i = 0; i < awards_item.Count; i++)
                {
                    awards_item[i].Dispose();
                }
                awards_item.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = awards_item;
            }
            else
            {
                IList temp = field.object_value as IList;
                temp.Clear();
            }
            field = m_field_list[1];
            field.field_type = 8;
            field.field_type_name = "ProtoItem";
            // A null display_item, as Deserialize can leave when slot 1 holds no ProtoItem, is
            // replaced by a new instance from the factory.
            if (display_item != null)
            {
                display_item.reset();
            }
            else
            {
                display_item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
            }
            field.object_value = display_item;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            has_awards = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51401801", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = awards_item;
            m_field_list[1].object_value = display_item;
            m_field_list[2].int32_value = has_awards;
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
            field.object_value = null;
            if (tempField != null)
            {
                for (int i = 0; i < tempField.Count; i++)
                {
                    awards_item.Add(tempField[i] as ProtoItem);
                }
                tempField.Clear();
            }
            field = m_field_list[1];
            // The current item is disposed before it is replaced, since the item from the slot
            // takes its place as display_item.
            if (display_item != null)
            {
                display_item.Dispose();
            }
            display_item = field.object_value as ProtoItem;
            // Nulling the slot leaves display_item as the only reference this message keeps to the
            // item that was read.
            field.object_value = null;
            field = m_field_list[2];
            has_awards = field.int32_value;
        }
    }
}
