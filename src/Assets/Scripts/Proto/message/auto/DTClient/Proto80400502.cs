/*
 * Carries a 64-bit role_id in slot 0 and a string role_name in slot 1. Serialize copies both into
 * their slots before calling serialize_stream, and Deserialize resets them, runs
 * unserialize_stream and reads int64_value and string_value back.
 */
using System;

namespace Proto
{
	public class Proto80400502 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long role_id;
		public string role_name = "";

        public Proto80400502()
		{            
			m_field_size = 2;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.INT64;
			field.int64_value = 0L;
			role_id = 0L;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.STRING;
			field.string_value = "";
			role_name = "";

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80400502>("Proto80400502", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = role_name;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;

			field = m_field_list[1];
			// role_name is replaced by the slot's string_value as it is; no trimming or null check
			// happens here.
			role_name = field.string_value;

		}

	}

}
