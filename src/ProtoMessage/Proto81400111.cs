/*
 * Carries one nested ProtoBeastSkill in slot 0 of a pooled message. reset reuses the existing
 * skill_info, or creates one through ProtoFactory if it is null, and attaches it to the slot.
 * Deserialize disposes the current object, takes the decoded one from the slot and nulls the slot.
 */
using System;

namespace Proto
{
public class Proto81400111: ProtoMessage, IDisposable, IObjectInPool
{
	public ProtoBeastSkill skill_info = ProtoFactory.Instance().create_instance("ProtoBeastSkill") as ProtoBeastSkill;
	public Proto81400111()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		// Type 8 marks a single nested message; field_type_name gives its type.
		field_info.field_type = 8;
		field_info.field_type_name = "ProtoBeastSkill";
		if(skill_info != null)
		{
		skill_info.reset();
		}
		else
		{
		skill_info = ProtoFactory.Instance().create_instance("ProtoBeastSkill") as ProtoBeastSkill;
		}
		field_info.object_value = skill_info;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto81400111>("Proto81400111", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = skill_info;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		if(skill_info != null)
		{
		// The old skill_info goes to its Dispose before being replaced, so only the decoded object
		// stays held.
		skill_info.Dispose();
		}
		skill_info = field_info.object_value as ProtoBeastSkill;
		field_info.object_value = null;
	}

}
}
