/*
 * Carries three 32-bit values as a pooled message. The public fields map to m_field_list slots 0
 * to 2 in declaration order. Serialize fills the slots and then writes them. Deserialize resets,
 * reads, and copies the slots back to the fields.
 */
using System;

namespace Proto
{
public class Proto11400612: ProtoMessage, IDisposable, IObjectInPool
{
	public int 		polish_batch_mode;
	public int 		select_index;
	public int 		magical_id;
	public Proto11400612()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		polish_batch_mode = 0;
		field_info = m_field_list[1];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		select_index = 0;
		field_info = m_field_list[2];
		// magical_id is last here, in slot 2; the slot position, not the name, fixes where it sits
		// in the stream.
		field_info.field_type = 1;
		field_info.int32_value = 0;
		magical_id = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400612>("Proto11400612", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = polish_batch_mode;
		m_field_list[1].int32_value = select_index;
		m_field_list[2].int32_value = magical_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting before reading ensures a slot missing from the stream yields 0.
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		polish_batch_mode = field_info.int32_value;
		field_info = m_field_list[1];
		select_index = field_info.int32_value;
		field_info = m_field_list[2];
		magical_id = field_info.int32_value;
	}

}
}
