/*
 * Carries type, page, role_id, a list of ProtoLadderRank entries, a separate ProtoLadderRank in
 * self_rank and three more int32 values across eight slots of m_field_list. Nested objects come
 * from ProtoFactory's create_instance and are given back with Dispose. Serialize points the object
 * slots at rank and self_rank; Deserialize resets, reads, then moves list entries into rank and
 * swaps self_rank for the object read.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Proto;

namespace Proto
{
    public class Proto50102001 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public int page;
        public long role_id;
        public List<ProtoLadderRank> rank = new List<ProtoLadderRank>();
        /// <summary>
        /// Field initializers run before the constructor body, so self_rank already exists when the
        /// constructor's reset reaches slot 4 and is reset rather than recreated.
        /// </summary>
        public ProtoLadderRank self_rank = ProtoFactory.Instance().create_instance("ProtoLadderRank") as ProtoLadderRank;
        public int has_data;
        public int index;
        public int self_lvl_rank;

        public Proto50102001()
        {
            m_field_size = 8;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1u;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[1];
            field.field_type = 1u;
            field.int32_value = 0;
            page = 0;
            field = m_field_list[2];
            field.field_type = 2u;
            field.int64_value = 0;
            role_id = 0;
            field = m_field_list[3];
            // In this code 108u slots hold a list whose entries are named by field_type_name, and
            // 8u slots hold one named object.
            field.field_type = 108u;
            field.field_type_name = "ProtoLadderRank";
            // Each old entry is Disposed before the list is cleared, so its own Dispose runs
            // before the reference is lost; with an empty list, as in the constructor, nothing
            // happens.
            if(rank!=null && rank.Count>0)
            {
                for(int i=0;i<rank.Count;i++)
                {
                    rank[i].Dispose();
                }
                rank.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = rank;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[4];
            field.field_type = 8u;
            field.field_type_name = "ProtoLadderRank";
            // self_rank is reused when present and only recreated through the factory if it became
            // null; either way slot 4 then points at it.
            if(self_rank!=null)
            {
                self_rank.reset();
            }
            else
            {
                self_rank = ProtoFactory.Instance().create_instance("ProtoLadderRank") as ProtoLadderRank;
            }
            field.object_value = self_rank;
            field = m_field_list[5];
            field.field_type = 1u;
            field.int32_value = 0;
            has_data = 0;
            field = m_field_list[6];
            field.field_type = 1u;
            field.int32_value = 0;
            index = 0;
            field = m_field_list[7];
            field.field_type = 1u;
            field.int32_value = 0;
            self_lvl_rank = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102001>("Proto50102001", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int32_value = page;
            m_field_list[2].int64_value = role_id;
            m_field_list[3].object_value = rank;
            m_field_list[4].object_value = self_rank;
            m_field_list[5].int32_value = has_data;
            m_field_list[6].int32_value = index;
            m_field_list[7].int32_value = self_lvl_rank;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_list = null;
            field = m_field_list[0];
            type = field.int32_value;
            field = m_field_list[1];
            page = field.int32_value;
            field = m_field_list[2];
            role_id = field.int64_value;
            field = m_field_list[3];
            // The list read into slot 3 is emptied into rank item by item, then cleared and
            // detached, so only rank holds the entries; any entry that is not a ProtoLadderRank
            // becomes null through the as cast.
            temp_list = field.object_value as IList;
            field.object_value = null;
            if(temp_list!=null)
            {
                for(int i=0;i<temp_list.Count;i++)
                {
                    rank.Add(temp_list[i] as ProtoLadderRank);
                }
                temp_list.Clear();
            }
            field = m_field_list[4];
            // The instance linked during reset is Disposed before self_rank is replaced by the
            // object read into slot 4; if the slot holds no ProtoLadderRank, self_rank becomes
            // null, which the next reset handles by creating a new one.
            if(self_rank!=null)
            {
                self_rank.Dispose();
            }
            self_rank = field.object_value as ProtoLadderRank;
            field.object_value = null;
            field = m_field_list[5];
            has_data = field.int32_value;
            field = m_field_list[6];
            index = field.int32_value;
            field = m_field_list[7];
            self_lvl_rank = field.int32_value;
        }
    }
}
