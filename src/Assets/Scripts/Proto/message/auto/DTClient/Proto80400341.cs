/*
 * Carries person_resource and person_rank, a list of ProtoLWarItem in war_set, and left_time and
 * stage_state, in five slots; the list sits at slot 2, between the ints. Serialize copies the ints
 * and points slot 2 at war_set. Deserialize resets, runs unserialize_stream, copies the ints back,
 * and moves the slot-2 list's entries into war_set before detaching the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	public class Proto80400341 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int person_resource;
		public int person_rank;
		public List<ProtoLWarItem> war_set = new List<ProtoLWarItem>();
		public int left_time;
		public int stage_state;

        public Proto80400341()
		{            
			m_field_size = 5;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			person_resource = 0;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			person_rank = 0;

			field = m_field_list[2];
			field.field_type = ProtoFieldType.REPEATED_MSG;
			field.field_type_name = "ProtoLWarItem";
			// Each old entry is disposed before war_set is cleared, so a reused message passes
			// every earlier ProtoLWarItem to its Dispose.
			if (war_set != null)
			{
				int count = war_set.Count;
				for (int i = 0; i < count; ++i)
				{
					ProtoLWarItem item = war_set[i];
                    item.Dispose();
				}
				war_set.Clear();
			}
			// A slot that already holds a list has that list cleared and kept; only a null slot,
			// as Deserialize leaves it, is pointed at war_set.
			if (field.object_value == null)
			{
				field.object_value = war_set;
			}
			else
			{
				IList c = (IList)field.object_value;
				c.Clear();
			}

			field = m_field_list[3];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			left_time = 0;

			field = m_field_list[4];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			stage_state = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80400341>("Proto80400341", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = person_resource;
			m_field_list[1].int32_value = person_rank;
			m_field_list[2].object_value = war_set;
			m_field_list[3].int32_value = left_time;
			m_field_list[4].int32_value = stage_state;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList c = null;
			field = m_field_list[0];
			person_resource = field.int32_value;

			field = m_field_list[1];
			person_rank = field.int32_value;

			field = m_field_list[2];
			c = (IList)field.object_value;
			field.object_value = null;
			// Entries are cast to ProtoLWarItem and appended in index order. A null list leaves
			// war_set empty, as reset left it.
			if (c != null)
			{
				int count = c.Count;
				for (int i = 0; i < count; ++i)
				{
					ProtoLWarItem item = (ProtoLWarItem)c[i];
					war_set.Add(item);
				}
				c.Clear();
			}

			field = m_field_list[3];
			left_time = field.int32_value;

			field = m_field_list[4];
			stage_state = field.int32_value;

		}

	}

}
