/*
 * Holds one int32, left_time, in field slot 0. Serialize copies it into the slot before writing,
 * and Deserialize resets, reads and copies it back. Dispose hands the instance to
 * ProtoFactory.recycle_instance under its class name.
 */
using System;

namespace Proto
{
	public class Proto80401013 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto80401013 ()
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
			left_time = (int)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto80401013> (typeof(Proto80401013).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = left_time;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Resetting first makes an unset slot give left_time 0 rather than a value from a
			// previous use.
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			left_time = field.int32_value;
		}

		public int left_time;
	}
}
