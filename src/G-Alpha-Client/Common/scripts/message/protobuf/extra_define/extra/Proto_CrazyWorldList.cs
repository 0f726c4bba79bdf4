/*
 * Pooled message with three int32 values and a list of ProtoItem messages, mirrored into four
 * slots of m_field_list. Slot 3 is typed 108, with the element type name ProtoItem, and holds the
 * list itself as object_value. Serialize points slot 3 at item_list before writing. Deserialize
 * takes the list that unserialize_stream left in slot 3, moves its items into item_list and
 * detaches the slot. reset disposes the contained items so they return to their pool.
 */
using Proto;
using System;
using System.Collections.Generic;

namespace Proto
{
    public class ProtoCrazyWorldList : ProtoMessage, System.IDisposable, IObjectInPool
    {

        public int grid = 0;
        public int sign = 0;
        public int is_id = 0;
        public List<ProtoItem> item_list = new List<ProtoItem>();

        public ProtoCrazyWorldList()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField temfield = m_field_list[0];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            grid = 0;
            temfield = m_field_list[1];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            sign = 0;
            temfield = m_field_list[2];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            is_id = 0;
            temfield = m_field_list[3];
            temfield.field_type = 108;
            temfield.field_type_name = "ProtoItem";
            if (item_list != null && item_list.Count > 0)
            {
                for (int i=0; i < item_list.Count;i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            
            // On the first reset the slot is pointed at item_list; on later resets it clears
            // whichever list the slot holds.
            if (temfield.object_value == null)
            {
                temfield.object_value = item_list;
            }
            else
            {
                (temfield.object_value as System.Collections.IList).Clear();
            }
       
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoCrazyWorldList>("ProtoCrazyWorldList", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = grid;
            m_field_list[1].int32_value = sign;
            m_field_list[2].int32_value = is_id;
            // Re-attached on every Serialize because Deserialize sets the slot's object_value to
            // null.
            m_field_list[3].object_value = item_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            this.reset();
            this.unserialize_stream(stream);

            ProtoField temfield = null;
            System.Collections.IList temlist = null;
            temfield = m_field_list[0];
            grid = temfield.int32_value;
            temfield = m_field_list[1];
            sign = temfield.int32_value;
            temfield = m_field_list[2];
            is_id = temfield.int32_value;
            temfield = m_field_list[3];

            temlist = temfield.object_value as System.Collections.IList;
            // The slot is detached so the decoded list is no longer shared with it. Its items are
            // then copied into item_list, and the decoded list is cleared.
            temfield.object_value = null;
            if (temlist != null)
            {
                for (int i = 0; i < temlist.Count; ++i)
                {
                    item_list.Add(temlist[i] as ProtoItem);
                }

                temlist.Clear();
            }
        }
    }
}
