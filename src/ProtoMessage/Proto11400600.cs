/*
 * Carries three 32-bit values as a pooled message. Each public field is paired with the
 * m_field_list slot of the same position. Serialize pushes the fields into the slots before
 * serialize_stream, and Deserialize pulls them back out after unserialize_stream. The constructor
 * sizes the slots to 3 before init_fields and reset run.
 */
using System;

namespace Proto
{
public class Proto11400600: ProtoMessage, IDisposable, IObjectInPool
{
	public int 		item_id;
	public int 		pkg_type;
	public int 		pkg_index;
	public Proto11400600()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		// All three slots are typed 1 and hold their value in int32_value.
		field_info.field_type = 1;
		field_info.int32_value = 0;
		item_id = 0;
		field_info = m_field_list[1];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		pkg_type = 0;
		field_info = m_field_list[2];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		pkg_index = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400600>("Proto11400600", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = item_id;
		m_field_list[1].int32_value = pkg_type;
		m_field_list[2].int32_value = pkg_index;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs before unserialize_stream so that both the slots and the fields start at 0
		// for every decode.
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		item_id = field_info.int32_value;
		field_info = m_field_list[1];
		pkg_type = field_info.int32_value;
		field_info = m_field_list[2];
		pkg_index = field_info.int32_value;
	}

}
}
