/*
 * Carries one list slot of ProtoNearRole entries backed by role_list. reset disposes and clears
 * held entries and links an empty slot to role_list. Serialize places role_list in the slot and
 * writes. Deserialize resets, reads, then moves the decoded entries into role_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto{
public class Proto80400233 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoNearRole> role_list = new List<ProtoNearRole>();

	public Proto80400233 ()
	{
		m_field_size = 1;
		init_fields ();
		reset ();
	}

	public void reset ()
	{
		ProtoField item = null;
		item = m_field_list [0];
		item.field_type = 108;
		item.field_type_name = "ProtoNearRole";
		if (role_list!=null && role_list.Count>0)
		{
			for (int i=0;i<role_list.Count;i++)
			{
				role_list[i].Dispose();
			}
			role_list.Clear();
		}
		if(item.object_value == null)
			item.object_value = role_list;
		else
			(item.object_value as IList).Clear();
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80400233>("Proto80400233", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list [0].object_value = role_list;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		IList list = null;
		item = m_field_list[0];
		list = item.object_value as IList;
        item.object_value = null;
		if(list != null)
		{
            for(int i=0;i<list.Count;i++)
            {
                // Entries are cast with as and appended in decoded order; the decoded list is
                // cleared afterwards, leaving role_list as the only holder.
                this.role_list.Add(list[i] as ProtoNearRole);
            }
            list.Clear();
		}
	}

}

}
