/*
 * Holds two int32 values: pixel_x in slot 0 and pixel_y in slot 1. Serialize copies both into
 * their slots before writing, and Deserialize resets, reads, then copies both back. Dispose gives
 * the instance to ProtoFactory.recycle_instance under its class name.
 */
using System;

namespace Proto
{
	public class Proto10400113 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto10400113 ()
		{
			// Two slots, matching the indexes 0 and 1 used by reset, Serialize and Deserialize.
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			pixel_x = (int)0;
			field = m_field_list [1];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			pixel_y = (int)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400113> (typeof(Proto10400113).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = pixel_x;
			m_field_list [1].int32_value = pixel_y;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			pixel_x = field.int32_value;
			field = m_field_list [1];
			pixel_y = field.int32_value;
		}

		public int pixel_x;
		public int pixel_y;
	}
}
