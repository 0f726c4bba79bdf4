/*
 * Carries two 32-bit integers, left_monster in slot 0 and left_collect in slot 1. Serialize copies
 * both fields into their slots and writes the stream. Deserialize zeroes both, reads the stream,
 * and copies the slots back into the fields.
 */
using System;

namespace Proto
{
public class Proto80400362 : ProtoMessage, IDisposable, IObjectInPool
{
	public int left_monster;
	public int left_collect;

	public Proto80400362()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		var protoField = m_field_list[0];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		left_monster = 0;

		protoField = m_field_list[1];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		left_collect = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto80400362", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// Slot 0 is left_monster and slot 1 is left_collect. The same pairing is used in reset and
		// Deserialize.
		m_field_list[0].int32_value = left_monster;
		m_field_list[1].int32_value = left_collect;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		protoField = m_field_list[0];
		left_monster = protoField.int32_value;
		protoField = m_field_list[1];
		left_collect = protoField.int32_value;
	}
}
} // namespace Proto
