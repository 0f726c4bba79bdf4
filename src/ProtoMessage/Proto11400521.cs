/*
 * Mirrors one int and two longs through three positional m_field_list slots. Serialize copies the
 * fields in and then writes with serialize_stream; Deserialize resets, reads with
 * unserialize_stream, then copies the fields out. Dispose hands the instance to ProtoFactory's
 * recycle_instance under its class name.
 */
using System;

namespace Proto
{
public class Proto11400521: ProtoMessage, IDisposable, IObjectInPool
{
	public int 		combine_flag;
	public long 	main_beast;
	public long 	sub_beast;
	public Proto11400521()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		// Slot order, not declaration order, defines the wire layout: slot 0 is an int (type 1),
		// and slots 1 and 2 are longs (type 2, int64_value).
		field_info.field_type = 1;
		field_info.int32_value = 0;
		combine_flag = 0;
		field_info = m_field_list[1];
		field_info.field_type = 2;
		field_info.int64_value = 0;
		main_beast = 0;
		field_info = m_field_list[2];
		field_info.field_type = 2;
		field_info.int64_value = 0;
		sub_beast = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400521>("Proto11400521", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = combine_flag;
		m_field_list[1].int64_value = main_beast;
		m_field_list[2].int64_value = sub_beast;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroing before reading keeps a reused pooled instance from leaking old values into slots
		// the stream does not set.
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		combine_flag = field_info.int32_value;
		field_info = m_field_list[1];
		main_beast = field_info.int64_value;
		field_info = m_field_list[2];
		sub_beast = field_info.int64_value;
	}

}
}
