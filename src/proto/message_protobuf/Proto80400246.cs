/*
 * Carries one list slot of ProtoItem entries backed by item_list. reset disposes and clears the
 * held items and links an empty slot to item_list. Serialize places item_list in the slot and
 * writes. Deserialize resets, reads, then moves the decoded items into item_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto{
//互送道具列表 80400246
//应答互送道具,包含玩家拥有的可以赠送的道具列表

public class Proto80400246 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoItem> item_list = new List<ProtoItem>();

	public Proto80400246 ()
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
		item.field_type_name = "ProtoItem";
		if (item_list!=null && item_list.Count>0)
		{
			for (int i=0;i<item_list.Count;i++)
			{
				item_list[i].Dispose();
			}
			item_list.Clear();
		}
		// After Deserialize the slot is null, so this branch relinks it to item_list; otherwise
		// the list it holds is emptied.
		if(item.object_value == null)
			item.object_value = item_list;
		else
			(item.object_value as IList).Clear();
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto80400246>("Proto80400246", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list [0].object_value = item_list;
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
                this.item_list.Add(list[i] as ProtoItem);
            }
            list.Clear();
		}
	}

}

}
