/*
 * Carries two ints, two single ProtoMagicalInfo messages and a list of ProtoMagicalInfo through
 * five slots. The nested messages live in fields that are created through ProtoFactory's
 * create_instance. reset reuses them by resetting them and puts them in slots 2 and 3. Deserialize
 * disposes them and takes the decoded objects from those slots. Slot 4 follows the list pattern:
 * held elements are disposed on reset, and decoded elements are moved into batch_record. Each
 * object slot is nulled after its contents are taken.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
public class Proto51400610: ProtoMessage, IDisposable, IObjectInPool
{
	public int 		magical_id;
	public int 		lucky_value;
	/// <summary>
	/// Field initializers run before the constructor, so both nested objects exist by the time
	/// reset first checks them.
	/// </summary>
	public ProtoMagicalInfo cur_use = ProtoFactory.Instance().create_instance("ProtoMagicalInfo") as ProtoMagicalInfo;
	public ProtoMagicalInfo single_record = ProtoFactory.Instance().create_instance("ProtoMagicalInfo") as ProtoMagicalInfo;
	public List<ProtoMagicalInfo> batch_record = new List<ProtoMagicalInfo>();
	public Proto51400610()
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
		lucky_value = 0;
		field_info = m_field_list[2];
		// Type 8 with field_type_name marks the slot as a single nested message of that type, held
		// in object_value.
		field_info.field_type = 8;
		field_info.field_type_name = "ProtoMagicalInfo";
		// An existing nested object is reset in place. A new one is created only if the field is
		// null, so the slot always receives cur_use.
		if(cur_use != null)
		{
		cur_use.reset();
		}
		else
		{
		cur_use = ProtoFactory.Instance().create_instance("ProtoMagicalInfo") as ProtoMagicalInfo;
		}
		field_info.object_value = cur_use;
		field_info = m_field_list[3];
		field_info.field_type = 8;
		field_info.field_type_name = "ProtoMagicalInfo";
		if(single_record != null)
		{
		single_record.reset();
		}
		else
		{
		single_record = ProtoFactory.Instance().create_instance("ProtoMagicalInfo") as ProtoMagicalInfo;
		}
		field_info.object_value = single_record;
		field_info = m_field_list[4];
		// Slot 4 uses type 108, a list of ProtoMagicalInfo, unlike the single-object slots 2 and
		// 3.
		field_info.field_type = 108;
		field_info.field_type_name = "ProtoMagicalInfo";
		if(batch_record != null && batch_record.Count > 0)
		{
			for(int i=0;i<batch_record.Count;i++)
			{
				// Each record goes to its own Dispose before Clear, so batch_record owns its
				// elements.
				batch_record[i].Dispose();
			}
			batch_record.Clear();
		}
		if(field_info.object_value == null)
		{
		field_info.object_value = batch_record;
		}
		else
		{
		var field_list = field_info.object_value as IList;
		field_list.Clear();
		}
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400610>("Proto51400610", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = magical_id;
		m_field_list[1].int32_value = lucky_value;
		m_field_list[2].object_value = cur_use;
		m_field_list[3].object_value = single_record;
		m_field_list[4].object_value = batch_record;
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
		lucky_value = field_info.int32_value;
		field_info = m_field_list[2];
		if(cur_use != null)
		{
		// The object that cur_use held goes to its Dispose before cur_use is replaced by the
		// decoded one. The slot is then nulled, so cur_use is the only holder.
		cur_use.Dispose();
		}
		cur_use = field_info.object_value as ProtoMagicalInfo;
		field_info.object_value = null;
		field_info = m_field_list[3];
		// single_record follows the same dispose-then-take steps with slot 3.
		if(single_record != null)
		{
		single_record.Dispose();
		}
		single_record = field_info.object_value as ProtoMagicalInfo;
		field_info.object_value = null;
		field_info = m_field_list[4];
		// The decoded list's elements are appended to batch_record, which reset left empty. The
		// source list is then cleared and unlinked.
		field_list = field_info.object_value as IList;
		field_info.object_value = null;
		if(field_list != null)
		{
		for(int i=0;i<field_list.Count;i++)
		{
			batch_record.Add(field_list[i] as ProtoMagicalInfo);
		}
		field_list.Clear();
		}
	}

}
}
