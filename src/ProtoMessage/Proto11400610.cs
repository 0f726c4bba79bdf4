/*
 * Wraps one 32-bit value in a pooled message, kept in slot 0 and copied to and from the field
 * around serialize_stream and unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto11400610: ProtoMessage, IDisposable, IObjectInPool
{
	public int 		magical_id;
	public Proto11400610()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		magical_id = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400610>("Proto11400610", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = magical_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Clearing first keeps a recycled instance from reporting its previous magical_id.
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		magical_id = field_info.int32_value;
	}

}
}
