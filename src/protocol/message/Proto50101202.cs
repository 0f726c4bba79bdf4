/*
 * Carries the integer team_script in slot 0 and a list of ProtoSevenRankItem objects in slot 1,
 * the list being marked with code 108 and its element type name. Deserialize reads the integer,
 * moves the parsed items from the slot's list into rank_list, and detaches the slot. This leaves
 * the message as the only holder of those items until reset disposes them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

public class Proto50101202 : ProtoMessage, IDisposable, IObjectInPool
{
	public int team_script;
	public List<ProtoSevenRankItem> rank_list = new List<ProtoSevenRankItem>();

	public Proto50101202()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		var protoField = m_field_list[0];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		team_script = 0;

		protoField = m_field_list[1];
		protoField.field_type = 108;
		protoField.field_type_name = "ProtoSevenRankItem";
		// Each item is disposed, which returns it to the pool, before the list is cleared. An
		// empty list skips the loop.
		if(rank_list != null && rank_list.Count > 0)
		{
			for(int i=0; i<rank_list.Count; i++)
			{
				rank_list[i].Dispose();
			}
			rank_list.Clear();
		}
		if(protoField.object_value == null)
		{
			protoField.object_value = rank_list;
		}
		else
		{
			(protoField.object_value as IList).Clear();
		}
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto50101202", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = team_script;
		m_field_list[1].object_value = rank_list;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		IList objectList = null;
		protoField = m_field_list[0];
		team_script = protoField.int32_value;
		protoField = m_field_list[1];
		objectList = protoField.object_value as IList;
		// The slot is set to null so that the next reset links it back to rank_list rather than
		// clearing a list that is shared with it.
		protoField.object_value = null;
		if(objectList != null)
		{
			for(int i=0; i<objectList.Count; i++)
			{
				rank_list.Add(objectList[i] as ProtoSevenRankItem);
			}
			objectList.Clear();
		}
	}
}
} // namespace Proto
