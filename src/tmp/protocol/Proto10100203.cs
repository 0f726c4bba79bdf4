/*
 * Holds one int32, activity_id, in field slot 0. Serialize copies it into the slot and then
 * writes, and Deserialize resets, reads and copies the slot back. Dispose hands the instance to
 * ProtoFactory.recycle_instance keyed by the class name.
 */
using System;

namespace Proto
{
	public class Proto10100203 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto10100203 ()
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
			activity_id = (int)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100203> (typeof(Proto10100203).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = activity_id;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Resetting first clears any value left from an earlier message, because the instance
			// may come back from the pool.
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			activity_id = field.int32_value;
		}

		public int activity_id;
	}
}
