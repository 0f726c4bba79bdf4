/*
 * Carries an int, a nested ProtoMagicalInfo and another int, in slots 0, 1 and 2. The nested
 * object is reused across resets. On decode it is disposed and replaced by the object that
 * unserialize_stream left in slot 1, and the slot is then nulled.
 */
using System;

namespace Proto
{
public class Proto51400612: ProtoMessage, IDisposable, IObjectInPool
{
	public int 		polish_batch_mode;
	public int 		magical_id;
	public ProtoMagicalInfo magical_detail = ProtoFactory.Instance().create_instance("ProtoMagicalInfo") as ProtoMagicalInfo;
	public Proto51400612()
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
		// Slot 1, not slot 2, holds the nested message, although magical_id is declared before
		// magical_detail; slot index is what fixes stream order.
		field_info.field_type = 8;
		field_info.field_type_name = "ProtoMagicalInfo";
		// An existing magical_detail is reset in place. A new one is made only if the field is
		// null.
		if(magical_detail != null)
		{
		magical_detail.reset();
		}
		else
		{
		magical_detail = ProtoFactory.Instance().create_instance("ProtoMagicalInfo") as ProtoMagicalInfo;
		}
		field_info.object_value = magical_detail;
		field_info = m_field_list[2];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		magical_id = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400612>("Proto51400612", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = polish_batch_mode;
		m_field_list[1].object_value = magical_detail;
		m_field_list[2].int32_value = magical_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		polish_batch_mode = field_info.int32_value;
		field_info = m_field_list[1];
		if(magical_detail != null)
		{
		// The previous detail goes to its Dispose before the decoded object replaces it. The slot
		// is then cleared so that magical_detail alone holds it.
		magical_detail.Dispose();
		}
		magical_detail = field_info.object_value as ProtoMagicalInfo;
		field_info.object_value = null;
		field_info = m_field_list[2];
		magical_id = field_info.int32_value;
	}

}
}
