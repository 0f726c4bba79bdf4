/*
 * Wraps one int32 condition in slot 0. Serialize copies it in and writes, and Deserialize resets,
 * reads, then copies it back.
 */
using System;

namespace Proto{
//客户端请求活动推送
//客户端请求活动开启协议

public class Proto51402402 : ProtoMessage, IDisposable, IObjectInPool
{
	public int condition;

	public Proto51402402 ()
	{
		m_field_size = 1;
		init_fields ();
		reset ();
	}

	public void reset ()
	{
		ProtoField item = null;
		item = m_field_list [0];
		item.field_type = 1;
		item.int32_value = 0;
		condition = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51402402>("Proto51402402", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = condition;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset zeroes condition and its slot before the read overwrites them.
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		item = m_field_list[0];
		condition = item.int32_value;
	}

}

}
