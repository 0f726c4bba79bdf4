/*
 * Carries a ranking: a list of ProtoSMBattleRankRec entries in slot 0 and one ProtoSMBattleRankRec
 * for self_rank in message slot 1. Serialize binds both before writing. Deserialize resets, reads,
 * moves the decoded rows into rank_list, then disposes the old self_rank and adopts the decoded
 * one.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
public class Proto80100501 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoSMBattleRankRec> rank_list = new List<ProtoSMBattleRankRec>();
	/// <summary>
	/// Built through ProtoFactory at construction. reset reuses this instance and creates a new one
	/// only if the field is null.
	/// </summary>
	public ProtoSMBattleRankRec self_rank = (ProtoFactory.Instance().create_instance("ProtoSMBattleRankRec") as ProtoSMBattleRankRec);
	public Proto80100501()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField pfield = m_field_list[0];
		pfield.field_type = ProtoMessage.TYPE_OBJECT_LIST;
		pfield.field_type_name = "ProtoSMBattleRankRec";
		if(rank_list != null && rank_list.Count > 0)
		{
			for(int i = 0; i < rank_list.Count; ++i)
			{
				// Each rank entry is disposed before the list is cleared.
				rank_list[i].Dispose();
			}
			rank_list.Clear();
		}
		if(pfield.object_value == null){
			pfield.object_value = rank_list;
		}else{
			(pfield.object_value as System.Collections.IList).Clear();
		}
		pfield = m_field_list[1];
		pfield.field_type = ProtoMessage.TYPE_MESSAGE;
		pfield.field_type_name = "ProtoSMBattleRankRec";
		// self_rank keeps its identity across resets. Slot 1 is rebound to it every time, unlike
		// slot 0, which is bound only when empty.
		if(self_rank != null){
			self_rank.reset();
		}else{
			self_rank = (ProtoFactory.Instance().create_instance("ProtoSMBattleRankRec") as ProtoSMBattleRankRec);
		}
		pfield.object_value = self_rank;
	}
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto80100501", this);
	}
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = rank_list;
		m_field_list[1].object_value = self_rank;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		System.Collections.IList rows = null;
		pfield = m_field_list[0];
		rows = (pfield.object_value as System.Collections.IList);
		pfield.object_value = null;
		if(rows != null)
		{
			for(int i = 0; i < rows.Count; ++i)
			{
				rank_list.Add((rows[i] as ProtoSMBattleRankRec));
			}
			rows.Clear();
		}
		pfield = m_field_list[1];
		// The self_rank prepared by reset is disposed before the decoded one from slot 1 replaces
		// it. If the slot holds no ProtoSMBattleRankRec, self_rank becomes null and the next reset
		// creates one.
		if(self_rank != null)
			self_rank.Dispose();
		self_rank = (pfield.object_value as ProtoSMBattleRankRec);
		pfield.object_value = null;
	}
} // end of class Proto80100501
} // end of cs
