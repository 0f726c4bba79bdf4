/*
 * Carries one int32, ready_time, in slot 0 of m_field_list. Serialize copies it in before calling
 * serialize_stream, and Deserialize resets it to zero, runs unserialize_stream and copies slot 0
 * back.
 */
using System;

namespace Proto
{
	public class Proto80401011 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int ready_time;

        public Proto80401011()
		{            
			m_field_size = 1;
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

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80401011>("Proto80401011", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = ready_time;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			// reset comes first, because running it after unserialize_stream would zero the
			// decoded value.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			ready_time = field.int32_value;

		}

	}

}
