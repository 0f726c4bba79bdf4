/*
 * Pooled message with a repeated list of ProtoPairObj, monster, in slot 0 and an int, left_time,
 * in slot 1 of m_field_list. reset disposes the monster entries and zeroes left_time; Serialize
 * attaches monster and copies left_time into their slots; Deserialize moves the stream's elements
 * into monster and reads left_time, in that slot order.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{

    public class Proto80401811: ProtoMessage, IDisposable, IObjectInPool
    {
        public List<ProtoPairObj> monster = new List<ProtoPairObj>();
        public int left_time;

        public Proto80401811()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 108;
            pft.field_type_name = "ProtoPairObj";
            // Each ProtoPairObj is disposed before Clear; an empty or null monster list skips the
            // loop.
            if (monster != null && monster.Count > 0)
            {
                for (int index=0; index < monster.Count; index++)
                {
                    monster[index].Dispose();
                }
                monster.Clear();                
            }
            // A slot holding nothing gets monster; otherwise the list already in the slot is
            // cleared and stays.
            if (pft.object_value == null)
            {
                pft.object_value = monster;
            }
            else
            {
                IList rpt_list = pft.object_value as IList;
                rpt_list.Clear();
            }
            pft = m_field_list[1];
            pft.field_type = 1;
            pft.int32_value = 0;
            left_time = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80401811>("Proto80401811", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = monster;
            m_field_list[1].int32_value = left_time;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            IList rpt_list = null;
            pft=m_field_list[0];
            // The slot is detached before copying so the next reset reattaches monster.
            rpt_list = pft.object_value as IList;
            pft.object_value = null;
            if (rpt_list != null)
            {
                for (int index=0; index < rpt_list.Count; index++)
                {
                    // The as cast adds null for any entry that is not a ProtoPairObj.
                    monster.Add(rpt_list[index] as ProtoPairObj);
                }
                rpt_list.Clear();
            }
            pft=m_field_list[1];
            left_time = pft.int32_value;
        }
    }
}
