/*
 * Carries a list of 32-bit event ids in one TYPE_INT32_LIST slot. Serialize points slot 0 at
 * event_id before writing, and Deserialize resets, reads, then adopts the decoded list as
 * event_id.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
public class Proto11401414 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<int> event_id = new List<int>();
	public Proto11401414()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField pfield = m_field_list[0];
		pfield.field_type = ProtoMessage.TYPE_INT32_LIST;
		event_id.Clear();
		// The slot is bound to event_id only while empty; otherwise the list it already holds is
		// cleared in place.
		if(pfield.object_value == null){
			pfield.object_value = event_id;
		}else{
			(pfield.object_value as System.Collections.IList).Clear();
		}
	}
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto11401414", this);
	}
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = event_id;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = m_field_list[0];
		event_id = (pfield.object_value as List<int>);
		// Emptying the slot means the next reset binds it to the list just adopted as event_id.
		pfield.object_value = null;
	}
} // end of class Proto11401414
} // end of cs
