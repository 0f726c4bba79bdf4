/*
 * Carries a bracket of teams in eight slots: a turn count, four repeated ProtoPromotTeam lists,
 * one single ProtoPromotTeam, a fighting flag and a start tick. Team objects come from
 * ProtoFactory and go back through Dispose. reset disposes every listed team and resets the single
 * one, while Deserialize moves the teams produced by the read into the member lists. Each list
 * slot is linked to its member list by reset and nulled after a read, so reset must run before
 * each read.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
//巅峰对决显示战队信息
public class Proto50101516 : ProtoMessage, IDisposable, IObjectInPool
{
	public int promot_turns;                                       /**<轮数*/
	public List<ProtoPromotTeam> team16 = new List<ProtoPromotTeam>();    /**<16强战队*/
	public List<ProtoPromotTeam> team8 = new List<ProtoPromotTeam>();    /**<8强战队*/
	public List<ProtoPromotTeam> team4 = new List<ProtoPromotTeam>();    /**<4强战队*/
	public List<ProtoPromotTeam> team2 = new List<ProtoPromotTeam>();    /**<2强战队*/
	/// <summary>
	/// Taken from ProtoFactory at construction, so win_team is non-null before the constructor's
	/// reset runs.
	/// </summary>
	public ProtoPromotTeam win_team = (object)ProtoFactory.Instance().create_instance("ProtoPromotTeam") as ProtoPromotTeam;    /**<冠军战队*/
	public int is_fighting;                                        /**<1=正战斗中*/
	public int turns_start_tick;

	public Proto50101516()
	{
		m_field_size = 8;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField pf = null;

		pf = m_field_list[0];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		promot_turns = 0;

		pf = m_field_list[1];
		pf.field_type = EN_FIELD_TYPE.REPEATED_MESSAGE;
		pf.field_type_name = "ProtoPromotTeam";
		// Each team is disposed before Clear, so a reused message keeps none of them; an empty
		// list skips the loop.
		if (team16 != null && team16.Count > 0)
		{
			for (int i = 0; i < team16.Count; i++)
				team16[i].Dispose();
			team16.Clear();
		}
		if (pf.object_value == null )
			pf.object_value = team16;
		else
			(pf.object_value as System.Collections.IList).Clear();

		pf = m_field_list[2];
		pf.field_type = EN_FIELD_TYPE.REPEATED_MESSAGE;
		pf.field_type_name = "ProtoPromotTeam";
		if (team8 != null && team8.Count > 0)
		{
			for (int i = 0; i < team8.Count; i++)
				team8[i].Dispose();
			team8.Clear();
		}
		if (pf.object_value == null )
			pf.object_value = team8;
		else
			(pf.object_value as System.Collections.IList).Clear();

		pf = m_field_list[3];
		pf.field_type = EN_FIELD_TYPE.REPEATED_MESSAGE;
		pf.field_type_name = "ProtoPromotTeam";
		if (team4 != null && team4.Count > 0)
		{
			for (int i = 0; i < team4.Count; i++)
				team4[i].Dispose();
			team4.Clear();
		}
		if (pf.object_value == null )
			pf.object_value = team4;
		else
			(pf.object_value as System.Collections.IList).Clear();

		pf = m_field_list[4];
		pf.field_type = EN_FIELD_TYPE.REPEATED_MESSAGE;
		pf.field_type_name = "ProtoPromotTeam";
		if (team2 != null && team2.Count > 0)
		{
			for (int i = 0; i < team2.Count; i++)
				team2[i].Dispose();
			team2.Clear();
		}
		if (pf.object_value == null )
			pf.object_value = team2;
		else
			(pf.object_value as System.Collections.IList).Clear();

		pf = m_field_list[5];
		pf.field_type = EN_FIELD_TYPE.MESSAGE;
		pf.field_type_name = "ProtoPromotTeam";
		// A null win_team, left by a read whose slot held no team, is replaced here with a fresh
		// factory instance.
		if (win_team != null)
			win_team.reset();
		else
			win_team = (object)ProtoFactory.Instance().create_instance("ProtoPromotTeam") as ProtoPromotTeam;
		// Unlike the list slots, this slot is linked to win_team again on every reset, whatever it
		// held before.
		pf.object_value = win_team;

		pf = m_field_list[6];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		is_fighting = 0;

		pf = m_field_list[7];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		turns_start_tick = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto50101516", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = promot_turns;

		m_field_list[1].object_value = team16;

		m_field_list[2].object_value = team8;

		m_field_list[3].object_value = team4;

		m_field_list[4].object_value = team2;

		m_field_list[5].object_value = win_team;

		m_field_list[6].int32_value = is_fighting;

		m_field_list[7].int32_value = turns_start_tick;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs first and disposes any teams from earlier use, so the lists fill only with
		// what this read delivers.
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;
		System.Collections.IList list = null;

		pf = m_field_list[0];
		promot_turns = pf.int32_value;

		pf = m_field_list[1];
		list = pf.object_value as System.Collections.IList;
		// The slot is nulled before copying, so the next reset links team16 back into it.
		pf.object_value = null;
		if (list != null)
		{
			// Items are moved, not cloned: team16 ends up holding the same team objects, and the
			// slot's list is then emptied.
			for (int i = 0; i < list.Count; i++) team16.Add(list[i] as ProtoPromotTeam);
			list.Clear();
		}
		pf = m_field_list[2];
		list = pf.object_value as System.Collections.IList;
		pf.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++) team8.Add(list[i] as ProtoPromotTeam);
			list.Clear();
		}
		pf = m_field_list[3];
		list = pf.object_value as System.Collections.IList;
		pf.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++) team4.Add(list[i] as ProtoPromotTeam);
			list.Clear();
		}
		pf = m_field_list[4];
		list = pf.object_value as System.Collections.IList;
		pf.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++) team2.Add(list[i] as ProtoPromotTeam);
			list.Clear();
		}
		pf = m_field_list[5];
		// The old champion goes back to ProtoFactory before it is replaced by the object the read
		// left in the slot, which may be null.
		if (win_team != null)
			win_team.Dispose();
		win_team = pf.object_value as ProtoPromotTeam;
		pf.object_value = null;

		pf = m_field_list[6];
		is_fighting = pf.int32_value;

		pf = m_field_list[7];
		turns_start_tick = pf.int32_value;
	}
}

}
