/*
 * Carries a list of ProtoSMBattleRankRec, a separate ProtoSMBattleRankRec in rank_self, and the
 * ints cur_page and total_page in four slots. Serialize points slots 0 and 1 at the list and at
 * the nested object and copies the ints. Deserialize resets, runs unserialize_stream, copies the
 * slot-0 entries into rank_list and adopts the object from slot 1. Nested objects come from
 * ProtoFactory.create_instance and are released through Dispose.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	public class Proto80100502 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoSMBattleRankRec> rank_list = new List<ProtoSMBattleRankRec>();
		/// <summary>
		/// It is created by the factory when the instance is built, so the constructor's reset
		/// finds a non-null object and only resets it.
		/// </summary>
		public ProtoSMBattleRankRec rank_self = (ProtoSMBattleRankRec)ProtoFactory.Instance().create_instance("ProtoSMBattleRankRec");
		public int cur_page;
		public int total_page;

        public Proto80100502()
		{            
			m_field_size = 4;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.REPEATED_MSG;
			field.field_type_name = "ProtoSMBattleRankRec";
			// Each old record is disposed before rank_list is cleared; a slot that already holds a
			// list has that list cleared, and only a null slot is pointed at rank_list.
			if (rank_list != null)
			{
				int count = rank_list.Count;
				for (int i = 0; i < count; ++i)
				{
					ProtoSMBattleRankRec item = rank_list[i];
                    item.Dispose();
				}
				rank_list.Clear();
			}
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
			field.field_type_name = "ProtoSMBattleRankRec";
			// A null rank_self, as Deserialize leaves it when slot 1 held nothing, is rebuilt here
			// from the factory.
			if (rank_self != null)
			{
				rank_self.reset();
			}
			else
			{
				rank_self = (ProtoSMBattleRankRec)ProtoFactory.Instance().create_instance("ProtoSMBattleRankRec");
			}
			field.object_value = rank_self;

			field = m_field_list[2];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			cur_page = 0;

			field = m_field_list[3];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			total_page = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80100502>("Proto80100502", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = rank_list;
			m_field_list[1].object_value = rank_self;
			m_field_list[2].int32_value = cur_page;
			m_field_list[3].int32_value = total_page;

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
			// Entries are cast to ProtoSMBattleRankRec, so the slot's list must hold only that
			// type or the cast throws.
			if (c != null)
			{
				int count = c.Count;
				for (int i = 0; i < count; ++i)
				{
					ProtoSMBattleRankRec item = (ProtoSMBattleRankRec)c[i];
					rank_list.Add(item);
				}
				c.Clear();
			}

			field = m_field_list[1];
			// The old object is disposed before the decoded one from slot 1 replaces it, and slot
			// 1 is then nulled so the next reset points it at rank_self again.
			if (rank_self != null)
			{
				rank_self.Dispose();
			}
			rank_self = (ProtoSMBattleRankRec)field.object_value;
			field.object_value = null;

			field = m_field_list[2];
			cur_page = field.int32_value;

			field = m_field_list[3];
			total_page = field.int32_value;

		}

	}

}
