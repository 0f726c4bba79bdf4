/*
 * Holds two strings, two lists of ProtoPairObj and an Int32, and moves them between public members
 * and the ProtoMessage field slots around serialize_stream and unserialize_stream. Serialize
 * copies the members into the slots before writing. Deserialize resets, reads, then copies the
 * slots back into the members. reset clears the members and binds each list slot to its member
 * list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class ProtoBackDropAct : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 type;
        public string sub_tittle = "";
        public string sub_content = "";
        public List<ProtoPairObj> day_begin_time = new List<ProtoPairObj>();
        public List<ProtoPairObj> day_end_time = new List<ProtoPairObj>();

        public ProtoBackDropAct()
        {
            // reset reads slots 0 to 4 of m_field_list, so the size is set and init_fields runs
            // before it is called.
            m_field_size = 5;

            init_fields();

            reset();
        }

        public void reset()
        {
            // Slot order is fixed: 0 sub_tittle, 1 sub_content, 2 day_begin_time, 3 day_end_time,
            // 4 type. This differs from declaration order, and Serialize and Deserialize must use
            // the same indices.
            ProtoField field = m_field_list[0];
            field.field_type = 7;
            field.string_value = "";
            sub_tittle = "";
            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            sub_content = "";
            field = m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "ProtoPairObj";
            // Each element gets Dispose before the list is emptied, so a reset ends this message's
            // use of those objects as well as clearing the list.
            if (day_begin_time != null && day_begin_time.Count > 0)
            {
                for (var i = 0; i < day_begin_time.Count; i++)
                {
                    day_begin_time[i].Dispose();
                }
                day_begin_time.Clear();
            }

            // After Deserialize the slot is null, so it is bound to the member list. Otherwise it
            // still holds a list, the member list after Serialize, which is emptied in place.
            if (field.object_value == null)
            {
                field.object_value = day_begin_time;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[3];
            field.field_type = 108;
            field.field_type_name = "ProtoPairObj";
            if (day_end_time != null && day_end_time.Count > 0)
            {
                for (var i = 0; i < day_end_time.Count; i++)
                {
                    day_end_time[i].Dispose();
                }
                day_end_time.Clear();
            }

            if (field.object_value == null)
            {
                field.object_value = day_end_time;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoBackDropAct>("ProtoBackDropAct", this);
        }

        /// <summary>
        /// Members are public and may change at any time, so each call copies them into the slots
        /// just before writing. Lists go in by reference.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = sub_tittle;
            m_field_list[1].string_value = sub_content;
            m_field_list[2].object_value = day_begin_time;
            m_field_list[3].object_value = day_end_time;
            m_field_list[4].int32_value = type;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset empties both member lists first, so the Add loops below start from zero
            // instead of appending to old entries.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            IList value_list = null;
            field = m_field_list[0];
            sub_tittle = field.string_value;
            field = m_field_list[1];
            sub_content = field.string_value;
            field = m_field_list[2];
            // Decoded elements move from the slot's list into day_begin_time, then that list is
            // cleared and the slot nulled. With two pairs decoded, day_begin_time ends with those
            // two, and the next reset rebinds it to the slot.
            value_list = field.object_value as IList;
            field.object_value = null;
            if (value_list != null)
            {
                for (var i = 0; i < value_list.Count; i++)
                {
                    day_begin_time.Add(value_list[i] as ProtoPairObj);
                }
                value_list.Clear();
            }
            field = m_field_list[3];
            value_list = field.object_value as IList;
            field.object_value = null;
            if (value_list != null)
            {
                for (var i = 0; i < value_list.Count; i++)
                {
                    day_end_time.Add(value_list[i] as ProtoPairObj);
                }
                value_list.Clear();
            }
            field = m_field_list[4];
            type = field.int32_value;
        }
    }
}
