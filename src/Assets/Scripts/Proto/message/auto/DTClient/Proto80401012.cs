/*
 * Carries two int32 values, type and wait_time, in slots 0 and 1. Serialize copies them in and
 * calls serialize_stream, and Deserialize resets both to zero, runs unserialize_stream and copies
 * the slots back out in the same order.
 */
using System;

namespace Proto
{
	public class Proto80401012 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int type;
		public int wait_time;

        public Proto80401012()
		{            
			m_field_size = 2;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			type = 0;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			wait_time = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80401012>("Proto80401012", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			// Example: type 2 and wait_time 30 give slot 0 the value 2 and slot 1 the value 30;
			// swapping these two lines would swap the values in the slots.
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = wait_time;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.int32_value;

			field = m_field_list[1];
			wait_time = field.int32_value;

		}

	}

}
