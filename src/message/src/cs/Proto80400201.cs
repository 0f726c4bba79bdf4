/*
 * Holds twelve values for one fighter, including a list of ProtoSkillTarget messages in slot 5, a
 * double add_tick in slot 10 and long ids in slots 0 and 11. Each public field has a fixed slot:
 * reset tags and zeroes all twelve, Serialize copies fields into them before writing, and
 * Deserialize resets, reads the stream and copies the slots back, moving the target objects into
 * target_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80400201 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long fighter_id;
		public int skill_id;
		public int skill_level;
		public int skill_pixel_x;
		public int skill_pixel_y;
		public List<Proto.ProtoSkillTarget> target_list = new List<Proto.ProtoSkillTarget>();
		public int skill_step;
		public int is_full_screen;
		public int strength_level;
		public int passive_id;
		public double add_tick;
		public long target_id;
		
		public Proto80400201()
		{
			// Twelve slots, indexed 0 to 11 below; init_fields must build them before reset reads
			// them.
			m_field_size = 12;
			
			init_fields();
			reset();
		}

		public void reset()
		{
			var field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			fighter_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			skill_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			skill_level = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			skill_pixel_x = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			skill_pixel_y = 0;
			field = m_field_list[5];
			field.field_type = 108;
			field.field_type_name = "ProtoSkillTarget";
			// Targets left from an earlier use each get Dispose before target_list is emptied; a
			// null or empty list skips this.
			if (target_list != null && target_list.Count > 0)
			{
				for (int i = 0; i < target_list.Count; i++)
				{
					target_list[i].Dispose();
				}
				
				target_list.Clear();
			}
			
			// After Deserialize the slot is null, so target_list goes back in; otherwise the list
			// the slot holds is cleared.
			if (field.object_value == null)
			{
				field.object_value = target_list;
			}else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			skill_step = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			is_full_screen = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			strength_level = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			passive_id = 0;
			field = m_field_list[10];
			field.field_type = 6;
			field.double_value = 0;
			add_tick = 0;
			field = m_field_list[11];
			field.field_type = 2;
			field.int64_value = 0;
			target_id = 0;
		}

		public void Dispose()
		{
			Proto.ProtoFactory.Instance().recycle_instance("Proto80400201", this);
		}

		override public void Serialize(Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = fighter_id;
			m_field_list[1].int32_value = skill_id;
			m_field_list[2].int32_value = skill_level;
			m_field_list[3].int32_value = skill_pixel_x;
			m_field_list[4].int32_value = skill_pixel_y;
			// The slot gets the live list, not a copy, so the writer sees the current targets.
			m_field_list[5].object_value = target_list;
			m_field_list[6].int32_value = skill_step;
			m_field_list[7].int32_value = is_full_screen;
			m_field_list[8].int32_value = strength_level;
			m_field_list[9].int32_value = passive_id;
			m_field_list[10].double_value = add_tick;
			m_field_list[11].int64_value = target_id;
			
			serialize_stream(stream);
		}

		public override void Deserialize(Proto.ProtoReaderStream stream)
		{
			// reset disposes the previous targets and zeroes every slot, so any slot the stream
			// leaves unset comes back as zero.
			reset();
			
			unserialize_stream(stream);

			var field = m_field_list[0];
			fighter_id = field.int64_value;
			field = m_field_list[1];
			skill_id = field.int32_value;
			field = m_field_list[2];
			skill_level = field.int32_value;
			field = m_field_list[3];
			skill_pixel_x = field.int32_value;
			field = m_field_list[4];
			skill_pixel_y = field.int32_value;
			field = m_field_list[5];
			// The slot is set to null so only target_list keeps the targets, and the next reset
			// reattaches target_list to it; each item is cast to ProtoSkillTarget, so an item of
			// another type is added as null.
			var value_list = field.object_value as IList;
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++)
				{
					target_list.Add(value_list[i] as Proto.ProtoSkillTarget);
				}
				// Clearing the reader's list leaves target_list as the only holder of these
				// targets.
				value_list.Clear();
			}
			field = m_field_list[6];
			skill_step = field.int32_value;
			field = m_field_list[7];
			is_full_screen = field.int32_value;
			field = m_field_list[8];
			strength_level = field.int32_value;
			field = m_field_list[9];
			passive_id = field.int32_value;
			field = m_field_list[10];
			add_tick = field.double_value;
			field = m_field_list[11];
			target_id = field.int64_value;
		}
	}
}
