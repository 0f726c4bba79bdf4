/*
 * Carries two lists of ProtoPairObj in slots 0 and 1. Each list is handled the same way. reset
 * disposes and clears the elements it holds, then either attaches the list to its slot or empties
 * whatever list the slot holds. Serialize points each slot at its list. Deserialize moves the
 * decoded elements into the two lists and unlinks the slots. The two blocks must stay
 * index-aligned: attr_list always goes with slot 0 and magical_list with slot 1.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class Proto51400608: ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoPairObj> attr_list = new List<ProtoPairObj>();
	public List<ProtoPairObj> magical_list = new List<ProtoPairObj>();
	public Proto51400608()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		field_info.field_type = 108;
		field_info.field_type_name = "ProtoPairObj";
		if(attr_list != null && attr_list.Count > 0)
		{
			for(int i=0;i<attr_list.Count;i++)
			{
				// Each element goes to its own Dispose before Clear, so this message owns the
				// elements it holds.
				attr_list[i].Dispose();
			}
			attr_list.Clear();
		}
		// The slot is null right after a Deserialize, so this branch re-attaches attr_list;
		// otherwise the slot's current list is emptied in place.
		if(field_info.object_value == null)
		{
		field_info.object_value = attr_list;
		}
		else
		{
		var field_list = field_info.object_value as IList;
		field_list.Clear();
		}
		// The same steps repeat for slot 1 and magical_list.
		field_info = m_field_list[1];
		field_info.field_type = 108;
		field_info.field_type_name = "ProtoPairObj";
		if(magical_list != null && magical_list.Count > 0)
		{
			for(int i=0;i<magical_list.Count;i++)
			{
				magical_list[i].Dispose();
			}
			magical_list.Clear();
		}
		if(field_info.object_value == null)
		{
		field_info.object_value = magical_list;
		}
		else
		{
		var field_list = field_info.object_value as IList;
		field_list.Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400608>("Proto51400608", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = attr_list;
		m_field_list[1].object_value = magical_list;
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
		// Nulling the slot before copying means the following reset attaches attr_list again. The
		// decoded list is then cleared, so each element ends up held only by attr_list.
		field_info.object_value = null;
		if(field_list != null)
		{
		for(int i=0;i<field_list.Count;i++)
		{
			attr_list.Add(field_list[i] as ProtoPairObj);
		}
		field_list.Clear();
		}
		// Slot 1 is handled exactly like slot 0, feeding magical_list.
		field_info = m_field_list[1];
		field_list = field_info.object_value as IList;
		field_info.object_value = null;
		if(field_list != null)
		{
		for(int i=0;i<field_list.Count;i++)
		{
			magical_list.Add(field_list[i] as ProtoPairObj);
		}
		field_list.Clear();
		}
	}

}
}
