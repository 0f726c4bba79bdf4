/*
 * Carries an int64 apply_id and an int32 reply in slots 0 and 1. The slot order set in reset must
 * match the positions used by Serialize and Deserialize. Deserialize calls reset before reading so
 * old values do not linger.
 */
using System;

namespace Proto{
public class Proto10101506 : ProtoMessage, IDisposable, IObjectInPool
{
	public long apply_id;
	public int reply;

	public Proto10101506 ()
	{
		m_field_size = 2;
		init_fields ();
		reset ();
	}

	public void reset ()
	{
		ProtoField item = null;
		item = m_field_list [0];
		item.field_type = 2;
		item.int64_value = 0;
		apply_id = 0;
		item = m_field_list [1];
		item.field_type = 1;
		item.int32_value = 0;
		reply = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10101506>("Proto10101506", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The slot types were fixed by reset, so only the values are copied here before the write.
		m_field_list[0].int64_value = apply_id;
		m_field_list[1].int32_value = reply;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		item = m_field_list[0];
		apply_id = item.int64_value;
		item = m_field_list[1];
		reply = item.int32_value;
	}

}

}
