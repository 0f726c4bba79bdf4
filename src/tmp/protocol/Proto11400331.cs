/*
 * Holds one int32, task_id, in field slot 0. Serialize copies it into the slot and writes,
 * Deserialize resets, reads and copies it back, and Dispose passes the instance to
 * ProtoFactory.recycle_instance under the class name.
 */
using System;

namespace Proto
{
	public class Proto11400331 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto11400331 ()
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
			task_id = (int)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400331> (typeof(Proto11400331).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = task_id;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Resetting first zeroes slot and field, so an unset slot reads back as 0 rather than
			// an earlier task_id.
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			task_id = field.int32_value;
		}

		public int task_id;
	}
}
