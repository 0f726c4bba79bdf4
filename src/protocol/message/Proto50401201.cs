/*
 * Carries four 32-bit integers, qualified, is_open, bet_flag and bet_ui, in slots 0 to 3.
 * Serialize copies each field into its slot and writes the stream. Deserialize zeroes every slot
 * and field, reads the stream, and then copies the slots back in the same order.
 */
using System;

namespace Proto
{
public class Proto50401201 : ProtoMessage, IDisposable, IObjectInPool
{
	public int qualified;
	public int is_open;
	public int bet_flag;
	public int bet_ui;

	public Proto50401201()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		var protoField = m_field_list[0];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		qualified = 0;

		protoField = m_field_list[1];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		is_open = 0;

		protoField = m_field_list[2];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		bet_flag = 0;

		protoField = m_field_list[3];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		bet_ui = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto50401201", this);
	}

	/// <summary>
	/// The indices 0 to 3 must stay aligned with reset and Deserialize. A mismatch would send one
	/// flag's value under another's slot.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = qualified;
		m_field_list[1].int32_value = is_open;
		m_field_list[2].int32_value = bet_flag;
		m_field_list[3].int32_value = bet_ui;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		protoField = m_field_list[0];
		qualified = protoField.int32_value;
		protoField = m_field_list[1];
		is_open = protoField.int32_value;
		protoField = m_field_list[2];
		bet_flag = protoField.int32_value;
		protoField = m_field_list[3];
		bet_ui = protoField.int32_value;
	}
}
} // namespace Proto
