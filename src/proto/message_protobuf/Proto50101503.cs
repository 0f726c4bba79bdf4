/*
 * Keeps one list slot of ProtoTravelTeam entries, backed by team_list. reset disposes and clears
 * the held entries and links the slot to team_list if it is empty. Serialize points the slot at
 * team_list before writing. Deserialize resets, reads, then moves the decoded entries into
 * team_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto{
public class Proto50101503 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoTravelTeam> team_list = new List<ProtoTravelTeam>();

	public Proto50101503 ()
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
		item.field_type_name = "ProtoTravelTeam";
		if (team_list!=null && team_list.Count>0)
		{
			for (int i=0;i<team_list.Count;i++)
			{
				team_list[i].Dispose();
			}
			team_list.Clear();
		}
		if(item.object_value == null)
			item.object_value = team_list;
		else
			(item.object_value as IList).Clear();
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto50101503>("Proto50101503", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list [0].object_value = team_list;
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
        // Nulling the slot after taking the decoded list lets the next reset relink it to
        // team_list.
        item.object_value = null;
		if(list != null)
		{
            for(int i=0;i<list.Count;i++)
            {
                this.team_list.Add(list[i] as ProtoTravelTeam);
            }
            list.Clear();
		}
	}

}

}
