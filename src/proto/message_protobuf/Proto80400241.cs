/*
 * Moves an int64 role_id and a role_name string through slots 0 and 1. Serialize copies both
 * fields in and writes. Deserialize resets, reads, then copies both slots back.
 */
using System;

namespace Proto{
//请求查看玩家信息 80400241
//请求查看玩家信息

public class Proto80400241 : ProtoMessage, IDisposable, IObjectInPool
{
	public long role_id;
	public string role_name = "";

	public Proto80400241 ()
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
		role_id = 0;
		item = m_field_list [1];
		item.field_type = 7;
		// The string slot and role_name are reset to empty strings rather than null.
		item.string_value = "";
		role_name = "";
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80400241>("Proto80400241", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		m_field_list[1].string_value = role_name;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		item = m_field_list[0];
		role_id = item.int64_value;
		item = m_field_list[1];
		role_name = item.string_value;
	}

}

}
