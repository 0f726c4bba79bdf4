/*
 * Holds two int32 values: matrix_id in slot 0 and puppet in slot 1. Serialize fills both slots
 * before writing, and Deserialize resets, reads, then copies both slots back into the fields.
 * Dispose returns the instance through ProtoFactory.recycle_instance under its class name.
 */
using System;

namespace Proto
{
	public class Proto10400908 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto10400908 ()
		{
			// The count of 2 has to cover the highest slot index used below, which is 1.
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			matrix_id = (int)0;
			field = m_field_list [1];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			puppet = (int)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400908> (typeof(Proto10400908).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = matrix_id;
			m_field_list [1].int32_value = puppet;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			matrix_id = field.int32_value;
			field = m_field_list [1];
			puppet = field.int32_value;
		}

		public int matrix_id;
		public int puppet;
	}
}
