/*
 * Holds role_id as int64 in slot 0 and role_name as a string in slot 1. Serialize fills both slots
 * before writing, and Deserialize resets, reads, then copies both back. Dispose passes the
 * instance to ProtoFactory.recycle_instance under its class name.
 */
using System;

namespace Proto
{
	public class Proto81400105 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto81400105 ()
		{
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT64;
			field.int64_value = 0;
			role_id = (long)0;
			field = m_field_list [1];
			// The string slot and role_name both reset to the empty string, not null, matching the
			// field initializer.
			field.field_type = ProtoFieldType.FIELD_TYPE_STRING;
			field.string_value = "";
			role_name = "";
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto81400105> (typeof(Proto81400105).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int64_value = role_id;
			m_field_list [1].string_value = role_name;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			role_id = field.int64_value;
			field = m_field_list [1];
			role_name = field.string_value;
		}

		public long role_id;
		public string role_name = "";
	}
}
