/*
 * Carries the integer script_sort through slot 0. Serialize copies the field into the slot and
 * writes the stream. Deserialize first zeroes the slot and the field with reset, reads the stream,
 * and then copies the slot value back into script_sort.
 */
using System;

namespace Proto
{
public class Proto10101204 : ProtoMessage, IDisposable, IObjectInPool
{
	public int script_sort;

	public Proto10101204()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		var protoField = m_field_list[0];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		script_sort = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10101204", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = script_sort;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		protoField = m_field_list[0];
		script_sort = protoField.int32_value;
	}
}
} // namespace Proto
