/*
 * Wraps one int64 ticks value in slot 0. Serialize copies it in before writing, and Deserialize
 * copies it out after reset and the read.
 */
using System;

namespace Proto{
public class Proto81401706 : ProtoMessage, IDisposable, IObjectInPool
{
	public long ticks;

	public Proto81401706 ()
	{
		m_field_size = 1;
		init_fields ();
		reset ();
	}

	public void reset ()
	{
		ProtoField item = null;
		item = m_field_list [0];
		// Type 2 pairs this slot with int64_value, which Serialize and Deserialize both use.
		item.field_type = 2;
		item.int64_value = 0;
		ticks = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto81401706>("Proto81401706", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = ticks;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		item = m_field_list[0];
		ticks = item.int64_value;
	}

}

}
