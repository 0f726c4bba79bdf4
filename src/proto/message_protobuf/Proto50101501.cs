/*
 * Mirrors eleven public fields into eleven ProtoField slots in declaration order, with slot 8
 * holding the teamer_info list of ProtoRoleInfo entries. reset zeroes every scalar, empties the
 * name, disposes and clears the list entries, and points slot 8 at teamer_info when the slot is
 * empty. Serialize copies the fields into the slots, including the list reference, then writes.
 * Deserialize resets, reads, copies the scalars back, and moves the decoded list's entries into
 * teamer_info.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto{
//进入下届武道会界面

public class Proto50101501 : ProtoMessage, IDisposable, IObjectInPool
{
	public int is_create;
	public int knockout_tick;
	public int promot_tick;
	public int left_signup_tick;
	public int team_icon;
	public string team_name = "";
	public int team_force;
	public long leader_id;
	public List<ProtoRoleInfo> teamer_info = new List<ProtoRoleInfo>();
	public int is_signup;
	public int apply_amount;

	public Proto50101501 ()
	{
		m_field_size = 11;
		init_fields ();
		reset ();
	}

	public void reset ()
	{
		ProtoField item = null;
		item = m_field_list [0];
		item.field_type = 1;
		item.int32_value = 0;
		is_create = 0;
		item = m_field_list [1];
		item.field_type = 1;
		item.int32_value = 0;
		knockout_tick = 0;
		item = m_field_list [2];
		item.field_type = 1;
		item.int32_value = 0;
		promot_tick = 0;
		item = m_field_list [3];
		item.field_type = 1;
		item.int32_value = 0;
		left_signup_tick = 0;
		item = m_field_list [4];
		item.field_type = 1;
		item.int32_value = 0;
		team_icon = 0;
		item = m_field_list [5];
		item.field_type = 7;
		item.string_value = "";
		team_name = "";
		item = m_field_list [6];
		item.field_type = 1;
		item.int32_value = 0;
		team_force = 0;
		item = m_field_list [7];
		item.field_type = 2;
		item.int64_value = 0;
		leader_id = 0;
		item = m_field_list [8];
		// Type 108 marks a list slot whose element type is named by field_type_name.
		item.field_type = 108;
		item.field_type_name = "ProtoRoleInfo";
		// Each held ProtoRoleInfo is passed to Dispose before the list is cleared; a null or empty
		// list skips this block.
		if (teamer_info!=null && teamer_info.Count>0)
		{
			for (int i=0;i<teamer_info.Count;i++)
			{
				teamer_info[i].Dispose();
			}
			teamer_info.Clear();
		}
		// If the slot has no list, it is linked to teamer_info; otherwise whatever list it still
		// holds is emptied.
		if(item.object_value == null)
			item.object_value = teamer_info;
		else
			(item.object_value as IList).Clear();
		item = m_field_list [9];
		item.field_type = 1;
		item.int32_value = 0;
		is_signup = 0;
		item = m_field_list [10];
		item.field_type = 1;
		item.int32_value = 0;
		apply_amount = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50101501>("Proto50101501", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = is_create;
		m_field_list[1].int32_value = knockout_tick;
		m_field_list[2].int32_value = promot_tick;
		m_field_list[3].int32_value = left_signup_tick;
		m_field_list[4].int32_value = team_icon;
		m_field_list[5].string_value = team_name;
		m_field_list[6].int32_value = team_force;
		m_field_list[7].int64_value = leader_id;
		m_field_list [8].object_value = teamer_info;
		m_field_list[9].int32_value = is_signup;
		m_field_list[10].int32_value = apply_amount;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		IList list = null;
		item = m_field_list[0];
		is_create = item.int32_value;
		item = m_field_list[1];
		knockout_tick = item.int32_value;
		item = m_field_list[2];
		promot_tick = item.int32_value;
		item = m_field_list[3];
		left_signup_tick = item.int32_value;
		item = m_field_list[4];
		team_icon = item.int32_value;
		item = m_field_list[5];
		team_name = item.string_value;
		item = m_field_list[6];
		team_force = item.int32_value;
		item = m_field_list[7];
		leader_id = item.int64_value;
		item = m_field_list[8];
		// The decoded list is taken from the slot and the slot is set to null, so the next reset
		// relinks it to teamer_info.
		list = item.object_value as IList;
        item.object_value = null;
		if(list != null)
		{
            for(int i=0;i<list.Count;i++)
            {
                // Entries that are not ProtoRoleInfo become null through the as cast. With three
                // decoded entries, teamer_info ends with three and the decoded list is then
                // cleared.
                this.teamer_info.Add(list[i] as ProtoRoleInfo);
            }
            list.Clear();
		}
		item = m_field_list[9];
		is_signup = item.int32_value;
		item = m_field_list[10];
		apply_amount = item.int32_value;
	}

}

}
