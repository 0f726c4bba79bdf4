/*
 * Pooled message with an int, key_num, in slot 0 and a repeated int list, help_girl, in slot 1 of
 * m_field_list. Unlike the message lists, help_girl needs no Dispose per element: reset just
 * clears it, and Deserialize takes over the slot's list itself instead of copying from it.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{

    public class Proto80400931: ProtoMessage, IDisposable, IObjectInPool
    {
        public int key_num;
        public List<int> help_girl = new List<int>();

        public Proto80400931()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 1;
            pft.int32_value = 0;
            key_num = 0;
            pft = m_field_list[1];
            // Slot 1 uses type code 101 and gets no field_type_name, unlike the message-list
            // slots.
            pft.field_type = 101;
            help_girl.Clear();
            if (pft.object_value == null)
            {
                pft.object_value = help_girl;
            }
            else
            {
                IList rpt_list = pft.object_value as IList;
                rpt_list.Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400931>("Proto80400931", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = key_num;
            m_field_list[1].object_value = help_girl;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            key_num = pft.int32_value;
            pft=m_field_list[1];
            // help_girl now refers to the list object from the slot; if the slot held no
            // List<int>, the cast leaves help_girl null.
            help_girl = pft.object_value as List<int>;
            pft.object_value = null;
        }
    }
}
