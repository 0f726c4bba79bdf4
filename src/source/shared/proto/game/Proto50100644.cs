/*
 * Carries a list of ProtoLWarItem objects through one list slot. reset disposes the held items,
 * empties role_set and links the slot to it. Serialize points the slot at role_set before writing.
 * Deserialize resets and reads, then moves the items from whatever list the slot holds into
 * role_set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto50100644 : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoLWarItem> role_set = new List<ProtoLWarItem>(); //玩家信息

        public Proto50100644()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoLWarItem";
            // Each old item has Dispose called on it before Clear removes it from the list.
            if (role_set != null && role_set.Count > 0)
            {
                for (int i = 0; i < role_set.Count; i++)
                {
                    role_set[i].Dispose();
                }
                role_set.Clear();
            }
            // A null slot, as after the constructor or after Deserialize nulls it, is linked to
            // role_set; otherwise the list it holds is emptied.
            if (field.object_value == null)
            {
                field.object_value = role_set;
            }
            else
            {
                IList temp = field.object_value as IList;
                temp.Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100644", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = role_set;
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
            // The slot is nulled so that the next reset links it back to role_set instead of
            // clearing this list.
            field.object_value = null;
            if (tempField != null)
            {
                for (int i = 0; i < tempField.Count; i++)
                {
                    role_set.Add(tempField[i] as ProtoLWarItem);
                }
                tempField.Clear();
            }
        }
    }
}
