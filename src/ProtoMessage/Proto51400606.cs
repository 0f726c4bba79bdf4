/*
 * Carries a list of ProtoSevenShine messages in slot 0 of a pooled message. Serialize points the
 * slot at seven_list before writing. Deserialize resets, reads, then moves the elements from the
 * slot's list into seven_list and empties and unlinks that list. reset disposes each element
 * already held, so the list owns its elements.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class Proto51400606: ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoSevenShine> seven_list = new List<ProtoSevenShine>();
	public Proto51400606()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		// Type 108 with field_type_name marks the slot as a list of nested messages of the named
		// type.
		field_info.field_type = 108;
		field_info.field_type_name = "ProtoSevenShine";
		if(seven_list != null && seven_list.Count > 0)
		{
			for(int i=0;i<seven_list.Count;i++)
			{
				// Each held element is passed to its own Dispose before the list is cleared, so
				// the elements of a reused message go back through their Dispose rather than being
				// dropped.
				seven_list[i].Dispose();
			}
			seven_list.Clear();
		}
		if(field_info.object_value == null)
		{
		field_info.object_value = seven_list;
		}
		else
		{
		var field_list = field_info.object_value as IList;
		field_list.Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400606>("Proto51400606", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = seven_list;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		IList field_list = null;
		field_info = m_field_list[0];
		field_list = field_info.object_value as IList;
		// The slot is unlinked before copying, which lets the next reset attach seven_list to the
		// slot again.
		field_info.object_value = null;
		if(field_list != null)
		{
		for(int i=0;i<field_list.Count;i++)
		{
			seven_list.Add(field_list[i] as ProtoSevenShine);
		}
		field_list.Clear();
		}
	}

}
}
