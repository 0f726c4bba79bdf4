/*
 * Holds two int32 values, data_type and show_no_full, mirrored into slots 0 and 1. Serialize
 * pushes the fields into the slots and writes them. Deserialize clears everything with reset,
 * reads the stream, then copies the slots back into the fields.
 */
using System;

namespace Proto{
//查看排队的队伍
//玩家再报名界面查看排队的队伍

public class Proto10101503 : ProtoMessage, IDisposable, IObjectInPool
{
	public int data_type;
	public int show_no_full;

	public Proto10101503 ()
	{
		// The slot count is set before init_fields and reset run, because reset then indexes slots
		// 0 and 1.
		m_field_size = 2;
		init_fields ();
		reset ();
	}

	public void reset ()
	{
		ProtoField item = null;
		item = m_field_list [0];
		item.field_type = 1;
		item.int32_value = 0;
		data_type = 0;
		item = m_field_list [1];
		item.field_type = 1;
		item.int32_value = 0;
		show_no_full = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10101503>("Proto10101503", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = data_type;
		m_field_list[1].int32_value = show_no_full;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		item = m_field_list[0];
		data_type = item.int32_value;
		item = m_field_list[1];
		show_no_full = item.int32_value;
	}

}

}
