/*
 * Pooled message with a single repeated field, buffs, a list of ProtoSuppressBuff in slot 0 of
 * m_field_list. reset disposes the old elements, Serialize attaches buffs to the slot, and
 * Deserialize moves the stream's elements from the slot's list into buffs, then empties that list
 * and clears the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{

    public class Proto80400932: ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoSuppressBuff> buffs = new List<ProtoSuppressBuff>();

        public Proto80400932()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 108;
            pft.field_type_name = "ProtoSuppressBuff";
            // Elements are disposed before the list is cleared, one Dispose per entry; nothing
            // happens for an empty or null buffs.
            if (buffs != null && buffs.Count > 0)
            {
                for (int index=0; index < buffs.Count; index++)
                {
                    buffs[index].Dispose();
                }
                buffs.Clear();                
            }
            if (pft.object_value == null)
            {
                pft.object_value = buffs;
            }
            else
            {
                IList rpt_list = pft.object_value as IList;
                rpt_list.Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400932>("Proto80400932", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = buffs;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            IList rpt_list = null;
            pft=m_field_list[0];
            // The slot's list is taken and the slot nulled before copying, so the next reset gives
            // the slot buffs again.
            rpt_list = pft.object_value as IList;
            pft.object_value = null;
            if (rpt_list != null)
            {
                for (int index=0; index < rpt_list.Count; index++)
                {
                    buffs.Add(rpt_list[index] as ProtoSuppressBuff);
                }
                // The source list is emptied after copying.
                rpt_list.Clear();
            }
        }
    }
}
