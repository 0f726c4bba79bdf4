/*
 * Carries two teams' ids, a fight state, a tick and two repeated ProtoTravelTeamer lists in six
 * slots. Slot order differs from member order: slot 0 is left_teamers, 1 is left_team_id, 2 is
 * right_teamers and 3 is right_team_id, followed by fight_state and left_tick. reset disposes the
 * teamer objects, and Deserialize moves the freshly read ones into the member lists.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
//战队PK--战斗信息
public class Proto80101502 : ProtoMessage, IDisposable, IObjectInPool
{
	public long left_team_id;                                      /**<ID*/
	public long right_team_id;                                     /**<ID*/
	public int fight_state;                                        /**<战斗状态 0:未开始 1: 战斗中*/
	public int left_tick;                                          /**<放大镜显示数据用*/
	public List<ProtoTravelTeamer> left_teamers = new List<ProtoTravelTeamer>();    /**<满足条件的战队成员列表 1~5 */
	public List<ProtoTravelTeamer> right_teamers = new List<ProtoTravelTeamer>();   /**<<<满足条件的战队成员列表 1~5 */

	public Proto80101502()
	{
		// Six slots, indexed 0 to 5 in reset, Serialize and Deserialize; a new member needs this
		// count raised and the next index used in all three places.
		m_field_size = 6;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField pf = null;

		pf = m_field_list[0];
		pf.field_type = EN_FIELD_TYPE.REPEATED_MESSAGE;
		pf.field_type_name = "ProtoTravelTeamer";
		// Each teamer goes back through Dispose before the list is cleared; an empty list skips
		// the loop.
		if (left_teamers != null && left_teamers.Count > 0)
		{
			for (int i = 0; i < left_teamers.Count; i++)
				left_teamers[i].Dispose();
			left_teamers.Clear();
		}
		if (pf.object_value == null )
			pf.object_value = left_teamers;
		else
			(pf.object_value as System.Collections.IList).Clear();

		pf = m_field_list[1];
		// left_team_id is a signed long, stored in the int64_value of a slot tagged UINT64.
		pf.field_type = EN_FIELD_TYPE.UINT64;
		pf.int64_value = 0;
		left_team_id = 0;

		pf = m_field_list[2];
		pf.field_type = EN_FIELD_TYPE.REPEATED_MESSAGE;
		pf.field_type_name = "ProtoTravelTeamer";
		if (right_teamers != null && right_teamers.Count > 0)
		{
			for (int i = 0; i < right_teamers.Count; i++)
				right_teamers[i].Dispose();
			right_teamers.Clear();
		}
		if (pf.object_value == null )
			pf.object_value = right_teamers;
		else
			(pf.object_value as System.Collections.IList).Clear();

		pf = m_field_list[3];
		pf.field_type = EN_FIELD_TYPE.UINT64;
		pf.int64_value = 0;
		right_team_id = 0;

		pf = m_field_list[4];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		fight_state = 0;

		pf = m_field_list[5];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		left_tick = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto80101502", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		// The slot indexes here must match those in reset and Deserialize, not the order in which
		// the members are declared.
		m_field_list[0].object_value = left_teamers;

		m_field_list[1].int64_value = left_team_id;

		m_field_list[2].object_value = right_teamers;

		m_field_list[3].int64_value = right_team_id;

		m_field_list[4].int32_value = fight_state;

		m_field_list[5].int32_value = left_tick;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;
		System.Collections.IList list = null;

		pf = m_field_list[0];
		list = pf.object_value as System.Collections.IList;
		// Nulling the slot before copying lets the next reset link left_teamers back into it; the
		// read's list is emptied after its items move over.
		pf.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++) left_teamers.Add(list[i] as ProtoTravelTeamer);
			list.Clear();
		}
		pf = m_field_list[1];
		left_team_id = pf.int64_value;

		pf = m_field_list[2];
		list = pf.object_value as System.Collections.IList;
		pf.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++) right_teamers.Add(list[i] as ProtoTravelTeamer);
			list.Clear();
		}
		pf = m_field_list[3];
		right_team_id = pf.int64_value;

		pf = m_field_list[4];
		fight_state = pf.int32_value;

		pf = m_field_list[5];
		left_tick = pf.int32_value;
	}
}

}
