/*
 * Holds one int32, pk_state, in field slot 0. Serialize copies it into the slot and writes,
 * Deserialize resets, reads and copies it back, and Dispose hands the instance to
 * ProtoFactory.recycle_instance under the class name.
 */
using System;

namespace Proto
{
	public class Proto50400204 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto50400204 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			pk_state = (int)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400204> (typeof(Proto50400204).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = pk_state;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Zeroing first means an unset slot leaves pk_state at 0 instead of a value from an
			// earlier use.
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			pk_state = field.int32_value;
		}

		public int pk_state;
	}
}
