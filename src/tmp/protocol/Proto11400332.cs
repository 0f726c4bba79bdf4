/*
 * Holds one string, role_name, in field slot 0. Serialize copies it into the slot before writing,
 * and Deserialize resets, reads and copies it back. Dispose hands the instance to
 * ProtoFactory.recycle_instance under its class name.
 */
using System;

namespace Proto
{
	public class Proto11400332 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto11400332 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_STRING;
			// Both the slot and the field start as the empty string rather than null.
			field.string_value = "";
			role_name = "";
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400332> (typeof(Proto11400332).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].string_value = role_name;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			role_name = field.string_value;
		}

		public string role_name = "";
	}
}
