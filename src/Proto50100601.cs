/*
 * Carries one page of ProtoLeagueItem entries along with page_index and total_page. reset disposes
 * the entries left from the last decode and points slot 2 at league_set. Serialize hands
 * league_set to that slot together with the two int32 values. Deserialize resets, decodes, moves
 * the decoded entries into league_set and clears the decoded list.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
    public class Proto50100601:ProtoMessage,IDisposable,IObjectInPool
    {
        public int page_index;
        public int total_page;
        public List<ProtoLeagueItem> league_set = new List<ProtoLeagueItem>();
        public Proto50100601()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            page_index = 0;
            f = m_field_list[1];
            f.field_type = 1;
            f.int32_value = 0;
            total_page = 0;
            f = m_field_list[2];
            f.field_type = 108;
            f.field_type_name = "ProtoLeagueItem";
            // Dispose runs on every held entry before Clear, so entries taken from league_set are
            // not to be used after the next reset or Deserialize.
            if (league_set != null && league_set.Count>0)
            {
                for(int i =0;i < league_set.Count; i++)
                {
                    league_set[i].Dispose();
                }
                league_set.Clear();
            }
            if (f.object_value == null)
                f.object_value = league_set;
            else
            (f.object_value as System.Collections.IList).Clear();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100601>("Proto50100601",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = page_index;
            m_field_list[1].int32_value = total_page;
            m_field_list[2].object_value = league_set;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = m_field_list[0];
            page_index = field.int32_value;
            field = m_field_list[1];
            total_page = field.int32_value;
            field = m_field_list[2];
            // Given a decoded list of 2 items, league_set ends with those 2 items in order, the
            // decoded list is empty, and slot 2 stays null until the next reset or Serialize sets
            // it again. A missing list leaves league_set empty.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for(int i =0;i < list.Count; i++)
                {
                    league_set.Add(list[i] as ProtoLeagueItem);
                }
                list.Clear();
            }
        }
    }
}
