/*
 * Carries one 32-bit integer, state, in slot 0. Serialize copies the field into the slot before
 * writing. Deserialize resets the slot to 0, reads the stream, and then assigns the slot value
 * back to state.
 */
using System;

namespace Proto
{
public class Proto80400222 : ProtoMessage, IDisposable, IObjectInPool
{
	public int state;

	public Proto80400222()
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
		state = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto80400222", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = state;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		protoField = m_field_list[0];
		state = protoField.int32_value;
	}
}
} // namespace Proto
