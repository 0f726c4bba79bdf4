/*
 * Carries four 32-bit values as a pooled message. Each field has a matching slot in m_field_list,
 * from 0 to 3. Serialize copies the fields into the slots before serialize_stream. Deserialize
 * resets, then lets unserialize_stream fill the slots and copies them back. Dispose returns the
 * object through ProtoFactory's recycle_instance.
 */
using System;

namespace Proto
{
public class Proto51400520: ProtoMessage, IDisposable, IObjectInPool
{
	public int 		soul_type;
	public int 		refine_flag;
	public int 		refine_value;
	public int 		upgrade_flag;
	public Proto51400520()
	{
		// The slot count is set before init_fields and reset, which then touch slots 0 to 3.
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		soul_type = 0;
		field_info = m_field_list[1];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		refine_flag = 0;
		field_info = m_field_list[2];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		refine_value = 0;
		field_info = m_field_list[3];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		upgrade_flag = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400520>("Proto51400520", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// The four assignments must follow slot order: soul_type goes to 0, refine_flag to 1,
		// refine_value to 2, and upgrade_flag to 3.
		m_field_list[0].int32_value = soul_type;
		m_field_list[1].int32_value = refine_flag;
		m_field_list[2].int32_value = refine_value;
		m_field_list[3].int32_value = upgrade_flag;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset zeroes every slot and field so that the decode starts from a clean state on a
		// recycled object.
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		soul_type = field_info.int32_value;
		field_info = m_field_list[1];
		refine_flag = field_info.int32_value;
		field_info = m_field_list[2];
		refine_value = field_info.int32_value;
		field_info = m_field_list[3];
		upgrade_flag = field_info.int32_value;
	}

}
}
