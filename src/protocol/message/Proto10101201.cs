/*
 * Carries the integer team_script through slot 0. Serialize copies the field into the slot and
 * writes the stream. Deserialize zeroes the slot and the field, reads the stream, then copies the
 * slot value back into team_script.
 */
using System;

namespace Proto
{
public class Proto10101201 : ProtoMessage, IDisposable, IObjectInPool
{
	public int team_script;

	public Proto10101201()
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
		team_script = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10101201", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = team_script;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		protoField = m_field_list[0];
		team_script = protoField.int32_value;
	}
}
} // namespace Proto
