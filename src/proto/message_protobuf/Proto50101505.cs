/*
 * Carries one list slot of ProtoTeamer entries, backed by teamer_list. reset disposes the held
 * entries, clears them, and relinks an empty slot. Serialize hands teamer_list to the slot before
 * writing. Deserialize resets, reads, then copies the decoded entries across.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto{
public class Proto50101505 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoTeamer> teamer_list = new List<ProtoTeamer>();

	public Proto50101505 ()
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
		item.field_type_name = "ProtoTeamer";
		if (teamer_list!=null && teamer_list.Count>0)
		{
			for (int i=0;i<teamer_list.Count;i++)
			{
				teamer_list[i].Dispose();
			}
			teamer_list.Clear();
		}
		if(item.object_value == null)
			item.object_value = teamer_list;
		else
			(item.object_value as IList).Clear();
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50101505>("Proto50101505", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list [0].object_value = teamer_list;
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
            // Each decoded entry is cast with as and appended, then the source list is cleared:
            // two entries in means two added to teamer_list and an empty source.
            for(int i=0;i<list.Count;i++)
            {
                this.teamer_list.Add(list[i] as ProtoTeamer);
            }
            list.Clear();
		}
	}

}

}
