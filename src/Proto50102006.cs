/*
 * Pooled message whose one field is a repeated list of ProtoLadderHistory, history, attached to
 * slot 0 of m_field_list. reset disposes each element before clearing, Serialize attaches history
 * to the slot, and Deserialize moves the elements the stream produced from the slot's list into
 * history, then detaches and empties that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{

    public class Proto50102006: ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoLadderHistory> history = new List<ProtoLadderHistory>();

        public Proto50102006()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 108;
            pft.field_type_name = "ProtoLadderHistory";
            // Every element gets Dispose before the list is emptied; an empty or null history
            // skips this.
            if (history != null && history.Count > 0)
            {
                for (int index=0; index < history.Count; index++)
                {
                    history[index].Dispose();
                }
                history.Clear();                
            }
            // The slot gets history only when it holds nothing; otherwise the list already there
            // is cleared and left in place.
            if (pft.object_value == null)
            {
                pft.object_value = history;
            }
            else
            {
                IList rpt_list = pft.object_value as IList;
                rpt_list.Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102006>("Proto50102006", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = history;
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
            // The slot is detached before copying, so the next reset attaches history to it again.
            pft.object_value = null;
            if (rpt_list != null)
            {
                for (int index=0; index < rpt_list.Count; index++)
                {
                    // Elements that are not ProtoLadderHistory are added as null by the as cast.
                    history.Add(rpt_list[index] as ProtoLadderHistory);
                }
                rpt_list.Clear();
            }
        }
    }
}
