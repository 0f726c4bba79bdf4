/*
 * Carries two int32 values, ready_time and first_enter, in slots 0 and 1 of m_field_list.
 * Serialize copies them in before calling serialize_stream, and Deserialize resets both to zero,
 * runs unserialize_stream and copies the slots back out.
 */
using System;

namespace Proto
{
	public class Proto50401010 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int ready_time;
		public int first_enter;

        public Proto50401010()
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
			ready_time = 0;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			first_enter = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto50401010>("Proto50401010", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = ready_time;
			m_field_list[1].int32_value = first_enter;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			// reset must come before unserialize_stream, because calling it afterwards would zero
			// the values just decoded.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			ready_time = field.int32_value;

			field = m_field_list[1];
			first_enter = field.int32_value;

		}

	}

}
