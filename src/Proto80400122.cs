/*
 * Pooled message whose one field is a repeated list of ProtoMoneyLuckRecord, record, linked to
 * slot 0 of m_field_list. reset disposes and drops every element, Serialize hands record to the
 * slot, and Deserialize copies the elements the stream produced from the slot's list into record
 * before emptying and detaching that list.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{

    public class Proto80400122: ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoMoneyLuckRecord> record = new List<ProtoMoneyLuckRecord>();

        public Proto80400122()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 108;
            pft.field_type_name = "ProtoMoneyLuckRecord";
            // Disposing each element before Clear means entries from the previous use are passed
            // to Dispose rather than only dropped; an empty or null record skips the loop.
            if (record != null && record.Count > 0)
            {
                for (int index=0; index < record.Count; index++)
                {
                    record[index].Dispose();
                }
                record.Clear();                
            }
            // A slot holding nothing is given record; a slot holding a list keeps it, cleared.
            if (pft.object_value == null)
            {
                pft.object_value = record;
            }
            else
            {
                IList rpt_list = pft.object_value as IList;
                rpt_list.Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400122>("Proto80400122", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = record;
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
            pft.object_value = null;
            if (rpt_list != null)
            {
                for (int index=0; index < rpt_list.Count; index++)
                {
                    record.Add(rpt_list[index] as ProtoMoneyLuckRecord);
                }
                rpt_list.Clear();
            }
        }
    }
}
