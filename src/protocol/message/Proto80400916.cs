/*
 * Carries three 32-bit integers, compact_type, left_tick and date_tick, in slots 0 to 2. Serialize
 * copies each field into its slot and writes the stream. Deserialize zeroes all slots and fields,
 * reads the stream, and copies the slots back into the fields.
 */
using System;

namespace Proto
{
public class Proto80400916 : ProtoMessage, IDisposable, IObjectInPool
{
	public int compact_type;
	public int left_tick;
	public int date_tick;

	public Proto80400916()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		var protoField = m_field_list[0];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		compact_type = 0;

		protoField = m_field_list[1];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		left_tick = 0;

		protoField = m_field_list[2];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		date_tick = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto80400916", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = compact_type;
		m_field_list[1].int32_value = left_tick;
		m_field_list[2].int32_value = date_tick;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs before the read so that no tick value from an earlier message remains in a
		// slot the stream does not set. Those slots read back as 0.
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		protoField = m_field_list[0];
		compact_type = protoField.int32_value;
		protoField = m_field_list[1];
		left_tick = protoField.int32_value;
		protoField = m_field_list[2];
		date_tick = protoField.int32_value;
	}
}
} // namespace Proto
