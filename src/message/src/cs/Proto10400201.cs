/*
 * Holds nine values, among them a list of ProtoSkillTarget messages, each mirrored in a numbered
 * field slot. The constructor sizes and builds the slots, then reset gives each slot its type code
 * and a zero value. Serialize copies the public fields into slots 0 to 8 and writes them;
 * Deserialize resets, reads, and copies the slots back. Each index must name the same field in
 * reset, Serialize and Deserialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto10400201 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int skill_id;
		public int skill_pixel_x;
		public int skill_pixel_y;
		public List<Proto.ProtoSkillTarget> target_list = new List<Proto.ProtoSkillTarget>();
		public int skill_step;
		public int skill_level;
		public int from_skill;
		public float angle;
		public long target_id;
		
		public Proto10400201()
		{
			// Must equal the number of slots indexed below, 0 to 8; reset runs after init_fields
			// because it reads m_field_list directly.
			m_field_size = 9;
			
			init_fields();
			reset();
		}

		public void reset()
		{
			var field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			skill_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			skill_pixel_x = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			skill_pixel_y = 0;
			field = m_field_list[3];
			field.field_type = 108;
			field.field_type_name = "ProtoSkillTarget";
			// Each target from an earlier use gets Dispose before the list is emptied; an empty
			// list skips the loop.
			if (target_list != null && target_list.Count > 0)
			{
				for (int i = 0; i < target_list.Count; i++)
				{
					target_list[i].Dispose();
				}
				
				target_list.Clear();
			}
			
			// A null slot, as Deserialize leaves it, gets target_list again; otherwise the list
			// the slot already holds is cleared.
			if (field.object_value == null)
			{
				field.object_value = target_list;
			}else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			skill_step = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			skill_level = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			from_skill = 0;
			field = m_field_list[7];
			field.field_type = 5;
			field.float_value = 0;
			angle = 0;
			field = m_field_list[8];
			field.field_type = 2;
			field.int64_value = 0;
			target_id = 0;
		}

		public void Dispose()
		{
			Proto.ProtoFactory.Instance().recycle_instance("Proto10400201", this);
		}

		override public void Serialize(Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = skill_id;
			m_field_list[1].int32_value = skill_pixel_x;
			m_field_list[2].int32_value = skill_pixel_y;
			// The slot receives the live list, so the writer sees the current targets without a
			// copy.
			m_field_list[3].object_value = target_list;
			m_field_list[4].int32_value = skill_step;
			m_field_list[5].int32_value = skill_level;
			m_field_list[6].int32_value = from_skill;
			m_field_list[7].float_value = angle;
			m_field_list[8].int64_value = target_id;
			
			serialize_stream(stream);
		}

		public override void Deserialize(Proto.ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);

			var field = m_field_list[0];
			skill_id = field.int32_value;
			field = m_field_list[1];
			skill_pixel_x = field.int32_value;
			field = m_field_list[2];
			skill_pixel_y = field.int32_value;
			field = m_field_list[3];
			// The reader's list is detached from the slot and its items are copied into
			// target_list; an item that is not a ProtoSkillTarget is added as null by the as cast.
			var value_list = field.object_value as IList;
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++)
				{
					target_list.Add(value_list[i] as Proto.ProtoSkillTarget);
				}
				// Emptied after copying so the targets are held only by target_list.
				value_list.Clear();
			}
			field = m_field_list[4];
			skill_step = field.int32_value;
			field = m_field_list[5];
			skill_level = field.int32_value;
			field = m_field_list[6];
			from_skill = field.int32_value;
			field = m_field_list[7];
			angle = field.float_value;
			field = m_field_list[8];
			target_id = field.int64_value;
		}
	}
}
