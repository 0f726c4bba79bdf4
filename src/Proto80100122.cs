/*
 * Pooled message whose single field is a repeated list of ProtoDivineRecord, name_list, tied to
 * slot 0 of m_field_list. reset disposes and clears the elements, Serialize attaches name_list to
 * the slot, and Deserialize detaches the list the stream filled, copies its elements into
 * name_list and empties it.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{

    public class Proto80100122: ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoDivineRecord> name_list = new List<ProtoDivineRecord>();

        public Proto80100122()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 108;
            pft.field_type_name = "ProtoDivineRecord";
            if (name_list != null && name_list.Count > 0)
            {
                for (int index=0; index < name_list.Count; index++)
                {
                    name_list[index].Dispose();
                }
                name_list.Clear();                
            }
            // When the slot holds no list it is given name_list; when it holds one, that list is
            // cleared and kept.
            if (pft.object_value == null)
            {
                pft.object_value = name_list;
            }
            else
            {
                IList rpt_list = pft.object_value as IList;
                rpt_list.Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80100122>("Proto80100122", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = name_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            IList rpt_list = null;
            pft=m_field_list[0];
            rpt_list = pft.object_value as IList;
            // The slot is detached before copying, so after this call it is empty and the next
            // reset attaches name_list again.
            pft.object_value = null;
            if (rpt_list != null)
            {
                for (int index=0; index < rpt_list.Count; index++)
                {
                    // The as cast yields null for entries of another type.
                    name_list.Add(rpt_list[index] as ProtoDivineRecord);
                }
                rpt_list.Clear();
            }
        }
    }
}
