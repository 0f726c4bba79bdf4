/*
 * Holds one int32, shop_type, in field slot 0. Serialize copies it into the slot and writes,
 * Deserialize resets, reads and copies it back, and Dispose passes the instance to
 * ProtoFactory.recycle_instance keyed by the class name.
 */
using System;

namespace Proto
{
	public class Proto11401601 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto11401601 ()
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
			shop_type = (int)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto11401601> (typeof(Proto11401601).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = shop_type;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			// Zeroing first means shop_type reads as 0 whenever the stream leaves slot 0 unset.
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			shop_type = field.int32_value;
		}

		public int shop_type;
	}
}
