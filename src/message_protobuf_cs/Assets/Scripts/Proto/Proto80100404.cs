/*
 * Carries one object list of ProtoFBReadyInfo entries in slot 0. Serialize points the slot at
 * ready_info before writing. Deserialize resets, which disposes old entries, reads the stream,
 * then moves the decoded rows into ready_info and empties the slot. Dispose passes the instance to
 * ProtoFactory's recycle_instance.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
public class Proto80100404 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoFBReadyInfo> ready_info = new List<ProtoFBReadyInfo>();
	public Proto80100404()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField pfield = m_field_list[0];
		pfield.field_type = ProtoMessage.TYPE_OBJECT_LIST;
		pfield.field_type_name = "ProtoFBReadyInfo";
		// Old entries are disposed before Clear, so ready_info is empty and its elements are
		// released before new rows arrive.
		if(ready_info != null && ready_info.Count > 0)
		{
			for(int i = 0; i < ready_info.Count; ++i)
			{
				ready_info[i].Dispose();
			}
			ready_info.Clear();
		}
		if(pfield.object_value == null){
			pfield.object_value = ready_info;
		}else{
			(pfield.object_value as System.Collections.IList).Clear();
		}
	}
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto80100404", this);
	}
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = ready_info;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		System.Collections.IList rows = null;
		pfield = m_field_list[0];
		// The slot is nulled after its list is taken, so the next reset binds it back to
		// ready_info.
		rows = (pfield.object_value as System.Collections.IList);
		pfield.object_value = null;
		if(rows != null)
		{
			for(int i = 0; i < rows.Count; ++i)
			{
				ready_info.Add((rows[i] as ProtoFBReadyInfo));
			}
			// With 2 decoded rows, ready_info ends up with those 2 entries and the source list is
			// left empty.
			rows.Clear();
		}
	}
} // end of class Proto80100404
} // end of cs
