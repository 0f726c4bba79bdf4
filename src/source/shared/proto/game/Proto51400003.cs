/*
 * Carries a list of ProtoBuffStatus objects in one list slot. reset disposes and clears the held
 * items, then links an empty slot to buff_status_set. Serialize points the slot at the list before
 * writing. Deserialize resets and reads, moves each item from the slot's list into
 * buff_status_set, then clears that list and nulls the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51400003 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so reset already finds a list
        /// here.
        /// </summary>
        public List<ProtoBuffStatus> buff_status_set = new List<ProtoBuffStatus>(); //增益效果数据集合

        public Proto51400003()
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
            field.field_type_name = "ProtoBuffStatus";
            // Dispose is called on each held item before Clear removes it from the list.
            if (buff_status_set != null && buff_status_set.Count > 0)
            {
                for (int i = 0; i < buff_status_set.Count; i++)
                {
                    buff_status_set[i].Dispose();
                }
                buff_status_set.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = buff_status_set;
            }
            else
            {
                IList temp = field.object_value as IList;
                temp.Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51400003", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = buff_status_set;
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
                    // The as cast turns any element that is not a ProtoBuffStatus into null rather
                    // than throwing.
                    buff_status_set.Add(tempField[i] as ProtoBuffStatus);
                }
                tempField.Clear();
            }
        }
    }
}
