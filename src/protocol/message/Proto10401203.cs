/*
 * Carries a 64-bit attacker id and two 32-bit integers, left_or_right and stake, in slots 0 to 2.
 * Serialize copies the fields into their slots and writes the stream. Deserialize resets the
 * slots, reads the stream, and copies the slots back into the fields.
 */
using System;

namespace Proto
{
public class Proto10401203 : ProtoMessage, IDisposable, IObjectInPool
{
	public long attacker;
	public int left_or_right;
	public int stake;

	public Proto10401203()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		var protoField = m_field_list[0];
		// Type code 2 goes with int64_value for the 64-bit attacker, while the other slots use
		// code 1 with int32_value. Changing attacker's width means changing the code here and the
		// value property used in all three methods.
		protoField.field_type = 2;
		protoField.int64_value = 0;
		attacker = 0;

		protoField = m_field_list[1];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		left_or_right = 0;

		protoField = m_field_list[2];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		stake = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10401203", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = attacker;
		m_field_list[1].int32_value = left_or_right;
		m_field_list[2].int32_value = stake;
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
		left_or_right = protoField.int32_value;
		protoField = m_field_list[2];
		stake = protoField.int32_value;
	}
}
} // namespace Proto
