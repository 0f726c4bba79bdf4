/*
 * Mirrors six fields into six slots: team_id, team_icon, team_name, team_force, server_name and
 * the teamer_list of ProtoTeamer entries. Serialize copies every field, including the list
 * reference, into its slot and writes. Deserialize resets, reads, copies the scalars and strings
 * back, then moves the decoded entries into teamer_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto{
public class Proto50101510 : ProtoMessage, IDisposable, IObjectInPool
{
	public long team_id;
	public int team_icon;
	public string team_name = "";
	public int team_force;
	public string server_name = "";
	public List<ProtoTeamer> teamer_list = new List<ProtoTeamer>();

	public Proto50101510 ()
	{
		m_field_size = 6;
		init_fields ();
		reset ();
	}

	public void reset ()
	{
		ProtoField item = null;
		item = m_field_list [0];
		item.field_type = 2;
		item.int64_value = 0;
		team_id = 0;
		item = m_field_list [1];
		item.field_type = 1;
		item.int32_value = 0;
		team_icon = 0;
		item = m_field_list [2];
		// Field type 7 goes with string_value; both the slot and team_name start as empty strings.
		item.field_type = 7;
		item.string_value = "";
		team_name = "";
		item = m_field_list [3];
		item.field_type = 1;
		item.int32_value = 0;
		team_force = 0;
		item = m_field_list [4];
		item.field_type = 7;
		item.string_value = "";
		server_name = "";
		item = m_field_list [5];
		item.field_type = 108;
		item.field_type_name = "ProtoTeamer";
		// Held ProtoTeamer entries are disposed and the list cleared, so nothing from an earlier
		// message survives a reset.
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
		ProtoFactory.Instance().recycle_instance<Proto50101510>("Proto50101510", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = team_id;
		m_field_list[1].int32_value = team_icon;
		m_field_list[2].string_value = team_name;
		m_field_list[3].int32_value = team_force;
		m_field_list[4].string_value = server_name;
		m_field_list [5].object_value = teamer_list;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		IList list = null;
		item = m_field_list[0];
		team_id = item.int64_value;
		item = m_field_list[1];
		team_icon = item.int32_value;
		item = m_field_list[2];
		team_name = item.string_value;
		item = m_field_list[3];
		team_force = item.int32_value;
		item = m_field_list[4];
		server_name = item.string_value;
		item = m_field_list[5];
		// The decoded list is detached from slot 5 before copying, leaving the slot null for reset
		// to relink later.
		list = item.object_value as IList;
        item.object_value = null;
		if(list != null)
		{
            for(int i=0;i<list.Count;i++)
            {
                // The as cast turns an entry of any other type into null rather than throwing; the
                // source list is cleared after the copy.
                this.teamer_list.Add(list[i] as ProtoTeamer);
            }
            list.Clear();
		}
	}

}

}
