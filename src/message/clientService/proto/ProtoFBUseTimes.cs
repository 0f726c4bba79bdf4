/*
 * Maps role_id and use_times onto two ProtoField slots, slot 0 holding the 64-bit role_id and slot
 * 1 the 32-bit count; Serialize copies fields into the slots before writing, and Deserialize
 * clears, reads, then copies the slots back into the fields.
 */
using System;

namespace Proto
{
	public class ProtoFBUseTimes : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_id;
		public int use_times;

		public ProtoFBUseTimes()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			use_times = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoFBUseTimes", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = use_times;

			// Field edits made after this point are not in the slots until Serialize runs again.
			serialize_stream(stream);
		}

		override public void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			use_times = field.int32_value;

		}
	}
}
