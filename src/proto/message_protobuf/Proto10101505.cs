/*
 * Wraps one int32 data_type in slot 0. Serialize copies it into the slot before the write, and
 * Deserialize copies it out after reset and the read.
 */
using System;

namespace Proto{
public class Proto10101505 : ProtoMessage, IDisposable, IObjectInPool
{
	public int data_type;

	public Proto10101505 ()
	{
		m_field_size = 1;
		init_fields ();
		reset ();
	}

	public void reset ()
	{
		ProtoField item = null;
		item = m_field_list [0];
		// Field type 1 goes with int32_value, and reset zeroes both the slot and the public field.
		item.field_type = 1;
		item.int32_value = 0;
		data_type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10101505>("Proto10101505", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = data_type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		item = m_field_list[0];
		data_type = item.int32_value;
	}

}

}
