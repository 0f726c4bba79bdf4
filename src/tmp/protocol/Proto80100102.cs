/*
 * Holds two int64 values: src_role_id in slot 0 and role_id in slot 1. Serialize fills both slots
 * before writing, and Deserialize resets, reads, then copies both back. Dispose gives the instance
 * to ProtoFactory.recycle_instance under its class name.
 */
using System;

namespace Proto
{
	public class Proto80100102 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto80100102 ()
		{
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			// These slots are typed int64 and use int64_value; the int32 accessor used elsewhere
			// would not carry these values.
			field.field_type = ProtoFieldType.FIELD_TYPE_INT64;
			field.int64_value = 0;
			src_role_id = (long)0;
			field = m_field_list [1];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT64;
			field.int64_value = 0;
			role_id = (long)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto80100102> (typeof(Proto80100102).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int64_value = src_role_id;
			m_field_list [1].int64_value = role_id;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			src_role_id = field.int64_value;
			field = m_field_list [1];
			role_id = field.int64_value;
		}

		public long src_role_id;
		public long role_id;
	}
}
