/*
 * Sends four 32-bit values and a list of ints through five m_field_list slots. Slots 0 to 3 are
 * copied by value. Slot 4 holds a list reference instead. Serialize points that slot at lock_list.
 * Deserialize takes whatever list unserialize_stream left in the slot and unlinks it from the
 * slot. reset clears lock_list and re-links or empties the slot's list, so it must run before each
 * decode.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class Proto11400611: ProtoMessage, IDisposable, IObjectInPool
{
	public int 		magical_id;
	public int 		is_special;
	public int 		is_batch;
	public int 		is_auto_buy;
	public List<int> lock_list = new List<int>();
	public Proto11400611()
	{
		m_field_size = 5;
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
		is_batch = 0;
		field_info = m_field_list[3];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		is_auto_buy = 0;
		field_info = m_field_list[4];
		// Type 101 marks slot 4 as carrying a list of ints through object_value rather than a
		// scalar value.
		field_info.field_type = 101;
		lock_list.Clear();
		// After a Deserialize the slot is null, so this re-links it to lock_list. Otherwise the
		// list already sitting in the slot is emptied in place.
		if(field_info.object_value == null)
		{
		field_info.object_value = lock_list;
		}
		else
		{
		var field_list = field_info.object_value as IList;
		field_list.Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400611>("Proto11400611", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = magical_id;
		m_field_list[1].int32_value = is_special;
		m_field_list[2].int32_value = is_batch;
		m_field_list[3].int32_value = is_auto_buy;
		m_field_list[4].object_value = lock_list;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		magical_id = field_info.int32_value;
		field_info = m_field_list[1];
		is_special = field_info.int32_value;
		field_info = m_field_list[2];
		is_batch = field_info.int32_value;
		field_info = m_field_list[3];
		is_auto_buy = field_info.int32_value;
		field_info = m_field_list[4];
		// The decoded list becomes lock_list, and the slot is set to null so that the next reset
		// links the slot to this list again rather than sharing a stale reference.
		lock_list = field_info.object_value as List<int>;
		field_info.object_value = null;
	}

}
}
