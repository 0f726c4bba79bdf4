/*
 * Wraps one int64 role_id in slot 0. Serialize copies it in before writing, and Deserialize copies
 * it out after reset and the read.
 */
using System;

namespace Proto{
//请求互送道具 80400243
//请求给玩家送幸运礼物

public class Proto80400243 : ProtoMessage, IDisposable, IObjectInPool
{
	public long role_id;

	public Proto80400243 ()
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
		role_id = 0;
	}

	public void Dispose()
	{
		// Passes this instance and its class name to the factory's recycle_instance.
		ProtoFactory.Instance().recycle_instance<Proto80400243>("Proto80400243", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		item = m_field_list[0];
		role_id = item.int64_value;
	}

}

}
