/*
 * Carries skill_id, guide_tick_sec and no_view_text as int32 in slots 0, 1 and 3, and fighter_id
 * as int64 in slot 2. Serialize copies each field into its slot before writing, and Deserialize
 * resets, reads, then copies the slots back. Dispose hands the instance to
 * ProtoFactory.recycle_instance under the class name.
 */
using System;

namespace Proto
{
	public class Proto80400213 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto80400213 ()
		{
			m_field_size = 4;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			skill_id = (int)0;
			field = m_field_list [1];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			guide_tick_sec = (int)0;
			field = m_field_list [2];
			// Slot 2 is the only int64 slot, so it is zeroed through int64_value; Serialize and
			// Deserialize must use the same accessor for this slot.
			field.field_type = ProtoFieldType.FIELD_TYPE_INT64;
			field.int64_value = 0;
			fighter_id = (long)0;
			field = m_field_list [3];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			no_view_text = (int)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400213> (typeof(Proto80400213).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = skill_id;
			m_field_list [1].int32_value = guide_tick_sec;
			// fighter_id is a long, so it goes through int64_value; storing it in int32_value
			// would not fit values beyond the int range.
			m_field_list [2].int64_value = fighter_id;
			m_field_list [3].int32_value = no_view_text;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			skill_id = field.int32_value;
			field = m_field_list [1];
			guide_tick_sec = field.int32_value;
			field = m_field_list [2];
			fighter_id = field.int64_value;
			field = m_field_list [3];
			no_view_text = field.int32_value;
		}

		public int skill_id;
		public int guide_tick_sec;
		public long fighter_id;
		public int no_view_text;
	}
}
