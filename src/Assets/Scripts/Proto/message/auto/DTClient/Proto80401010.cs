/*
 * Carries a list of ProtoWorldBossRank, a separate ProtoWorldBossRank in self_rank, and the int
 * field_num. Slot 0 is a repeated-message slot, slot 1 a message slot and slot 2 an int32.
 * Serialize points the first two slots at rank_list and self_rank and copies field_num.
 * Deserialize resets, runs unserialize_stream, copies the slot-0 entries into rank_list and adopts
 * slot 1's object as self_rank.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	public class Proto80401010 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoWorldBossRank> rank_list = new List<ProtoWorldBossRank>();
		public ProtoWorldBossRank self_rank = (ProtoWorldBossRank)ProtoFactory.Instance().create_instance("ProtoWorldBossRank");
		public int field_num;

        public Proto80401010()
		{            
			m_field_size = 3;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.REPEATED_MSG;
			field.field_type_name = "ProtoWorldBossRank";
			// Old entries are disposed one by one before rank_list is cleared.
			if (rank_list != null)
			{
				int count = rank_list.Count;
				for (int i = 0; i < count; ++i)
				{
					ProtoWorldBossRank item = rank_list[i];
                    item.Dispose();
				}
				rank_list.Clear();
			}
			// Only a null slot is pointed at rank_list; a slot that already holds a list has that
			// list cleared instead.
			if (field.object_value == null)
			{
				field.object_value = rank_list;
			}
			else
			{
				IList c = (IList)field.object_value;
				c.Clear();
			}

			field = m_field_list[1];
			field.field_type = ProtoFieldType.MSG;
			field.field_type_name = "ProtoWorldBossRank";
			if (self_rank != null)
			{
				self_rank.reset();
			}
			else
			{
				self_rank = (ProtoWorldBossRank)ProtoFactory.Instance().create_instance("ProtoWorldBossRank");
			}
			field.object_value = self_rank;

			field = m_field_list[2];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			field_num = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80401010>("Proto80401010", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = rank_list;
			m_field_list[1].object_value = self_rank;
			m_field_list[2].int32_value = field_num;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList c = null;
			field = m_field_list[0];
			c = (IList)field.object_value;
			field.object_value = null;
			if (c != null)
			{
				int count = c.Count;
				for (int i = 0; i < count; ++i)
				{
					ProtoWorldBossRank item = (ProtoWorldBossRank)c[i];
					rank_list.Add(item);
				}
				c.Clear();
			}

			field = m_field_list[1];
			// The previous self_rank is disposed before it is replaced. If slot 1 held nothing,
			// self_rank becomes null until the next reset creates a new one through ProtoFactory.
			if (self_rank != null)
			{
				self_rank.Dispose();
			}
			self_rank = (ProtoWorldBossRank)field.object_value;
			field.object_value = null;

			field = m_field_list[2];
			field_num = field.int32_value;

		}

	}

}
