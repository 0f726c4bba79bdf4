/*
 * Carries a 64-bit mover_id in slot 0 and the int32 values skill_id and stop_by_buff in slots 1
 * and 2. Serialize copies the fields into the slots and calls serialize_stream, and Deserialize
 * resets, calls unserialize_stream, and reads them back.
 */
using System;

namespace Proto
{
	public class Proto80400113 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long mover_id;
		public int skill_id;
		public int stop_by_buff;

        public Proto80400113()
		{            
			m_field_size = 3;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			// Slot 0 is typed INT64 and uses int64_value rather than int32_value, so a mover_id
			// above 2147483647 passes through the slot whole. The other two slots use int32_value.
			field.field_type = ProtoFieldType.INT64;
			field.int64_value = 0L;
			mover_id = 0L;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			skill_id = 0;

			field = m_field_list[2];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			stop_by_buff = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80400113>("Proto80400113", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = mover_id;
			m_field_list[1].int32_value = skill_id;
			m_field_list[2].int32_value = stop_by_buff;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			mover_id = field.int64_value;

			field = m_field_list[1];
			skill_id = field.int32_value;

			field = m_field_list[2];
			stop_by_buff = field.int32_value;

		}

	}

}
