/*
 * Carries three 32-bit values in slots 0 to 2 of a pooled message. The fields are copied into the
 * slots just before serialize_stream, and out of them just after unserialize_stream. The
 * constructor sizes, builds and resets the slots in that order.
 */
using System;

namespace Proto
{
public class Proto51400607: ProtoMessage, IDisposable, IObjectInPool
{
	public int 		degree;
	public int 		is_upgrade;
	public int 		id;
	public Proto51400607()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		// degree, is_upgrade and id map to slots 0, 1 and 2, each typed 1 with int32_value.
		field_info.field_type = 1;
		field_info.int32_value = 0;
		degree = 0;
		field_info = m_field_list[1];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		is_upgrade = 0;
		field_info = m_field_list[2];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		id = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400607>("Proto51400607", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = degree;
		m_field_list[1].int32_value = is_upgrade;
		m_field_list[2].int32_value = id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroing first keeps a recycled object's old values out of slots the stream omits.
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		degree = field_info.int32_value;
		field_info = m_field_list[1];
		is_upgrade = field_info.int32_value;
		field_info = m_field_list[2];
		id = field_info.int32_value;
	}

}
}
