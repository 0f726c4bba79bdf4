/*
 * Carries three 32-bit values and a list of ProtoMagicalInfo in four slots. Slots 0 to 2 are
 * copied by value. Slot 3 holds a list reference: Serialize points it at magical_record_list, and
 * Deserialize moves the decoded elements into that list and unlinks the slot. reset disposes any
 * records still held, so each decode starts with an empty list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class Proto51400611: ProtoMessage, IDisposable, IObjectInPool
{
	public int 		magical_id;
	public int 		is_special;
	public int 		lucky_num;
	public List<ProtoMagicalInfo> magical_record_list = new List<ProtoMagicalInfo>();
	public Proto51400611()
	{
		m_field_size = 4;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		magical_id = 0;
		field_info = m_field_list[1];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		is_special = 0;
		field_info = m_field_list[2];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		lucky_num = 0;
		field_info = m_field_list[3];
		// Type 108 with field_type_name tells the slot its elements are ProtoMagicalInfo messages.
		field_info.field_type = 108;
		field_info.field_type_name = "ProtoMagicalInfo";
		if(magical_record_list != null && magical_record_list.Count > 0)
		{
			for(int i=0;i<magical_record_list.Count;i++)
			{
				// Each record goes to its own Dispose before the list is cleared.
				magical_record_list[i].Dispose();
			}
			magical_record_list.Clear();
		}
		// After a Deserialize the slot is null and is linked to magical_record_list here.
		// Otherwise the list already in the slot is emptied in place.
		if(field_info.object_value == null)
		{
		field_info.object_value = magical_record_list;
		}
		else
		{
		var field_list = field_info.object_value as IList;
		field_list.Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400611>("Proto51400611", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = magical_id;
		m_field_list[1].int32_value = is_special;
		m_field_list[2].int32_value = lucky_num;
		m_field_list[3].object_value = magical_record_list;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		IList field_list = null;
		field_info = m_field_list[0];
		magical_id = field_info.int32_value;
		field_info = m_field_list[1];
		is_special = field_info.int32_value;
		field_info = m_field_list[2];
		lucky_num = field_info.int32_value;
		field_info = m_field_list[3];
		field_list = field_info.object_value as IList;
		// The slot is unlinked before copying, so the list that unserialize_stream produced is
		// emptied and dropped. Only magical_record_list keeps the records.
		field_info.object_value = null;
		if(field_list != null)
		{
		for(int i=0;i<field_list.Count;i++)
		{
			magical_record_list.Add(field_list[i] as ProtoMagicalInfo);
		}
		field_list.Clear();
		}
	}

}
}
