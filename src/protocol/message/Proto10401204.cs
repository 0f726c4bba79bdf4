/*
 * Carries a 64-bit attacker id in slot 0 and the integer is_close in slot 1. Serialize copies both
 * fields into their slots before writing. Deserialize resets the slots, reads the stream, and then
 * copies both slots back.
 */
using System;

namespace Proto
{
public class Proto10401204 : ProtoMessage, IDisposable, IObjectInPool
{
	public long attacker;
	public int is_close;

	public Proto10401204()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		var protoField = m_field_list[0];
		// Code 2 with int64_value matches the long field. Slot 1 uses code 1 with int32_value.
		protoField.field_type = 2;
		protoField.int64_value = 0;
		attacker = 0;

		protoField = m_field_list[1];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		is_close = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10401204", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = attacker;
		m_field_list[1].int32_value = is_close;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		protoField = m_field_list[0];
		attacker = protoField.int64_value;
		protoField = m_field_list[1];
		is_close = protoField.int32_value;
	}
}
} // namespace Proto
