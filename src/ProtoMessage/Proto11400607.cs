/*
 * Carries three 32-bit values, in slots 0 to 2 of m_field_list, as a pooled message. Values move
 * from the fields into the slots in Serialize and from the slots into the fields in Deserialize.
 * Dispose passes the instance to ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
public class Proto11400607: ProtoMessage, IDisposable, IObjectInPool
{
	public int 		id;
	public int 		is_batch;
	public int 		is_auto_buy;
	public Proto11400607()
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
		id = 0;
		field_info = m_field_list[1];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		is_batch = 0;
		field_info = m_field_list[2];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		is_auto_buy = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400607>("Proto11400607", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The fields are copied into the slots only here, so the slots hold stale values until
		// Serialize is called.
		m_field_list[0].int32_value = id;
		m_field_list[1].int32_value = is_batch;
		m_field_list[2].int32_value = is_auto_buy;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Clearing first makes an absent slot decode as 0 instead of the value from an earlier use
		// of this pooled object.
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		id = field_info.int32_value;
		field_info = m_field_list[1];
		is_batch = field_info.int32_value;
		field_info = m_field_list[2];
		is_auto_buy = field_info.int32_value;
	}

}
}
