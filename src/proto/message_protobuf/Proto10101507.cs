/*
 * Sends or receives one int64 target_id through slot 0. Serialize loads the field into the slot
 * and writes the stream, while Deserialize resets, reads and copies the slot back.
 */
using System;

namespace Proto{
//查看战斗录像

public class Proto10101507 : ProtoMessage, IDisposable, IObjectInPool
{
	public long target_id;

	public Proto10101507 ()
	{
		m_field_size = 1;
		init_fields ();
		reset ();
	}

	public void reset ()
	{
		ProtoField item = null;
		item = m_field_list [0];
		item.field_type = 2;
		item.int64_value = 0;
		target_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10101507>("Proto10101507", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = target_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first zeroes target_id and its slot before the read fills them.
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		item = m_field_list[0];
		target_id = item.int64_value;
	}

}

}
