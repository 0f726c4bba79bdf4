/*
 * Carries three values, a turn count, a team id and a copper amount, between public members and
 * the three field slots of the ProtoMessage base. Serialize copies the members into the slots
 * before writing, and Deserialize resets, reads, then copies the slots back.
 */
using System;

namespace Proto
{
//巅峰对决投注
public class Proto10101517 : ProtoMessage, IDisposable, IObjectInPool
{
	public int promot_turns;                                       /**<轮数*/
	public long bet_team_id;                                       /**<战队索引*/
	public int copper;                                             /**<投注铜钱数量*/

	public Proto10101517()
	{
		m_field_size = 3;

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
		// bet_team_id is a signed long, but its slot is tagged UINT64 and holds the value in
		// int64_value.
		pf.field_type = EN_FIELD_TYPE.UINT64;
		pf.int64_value = 0;
		bet_team_id = 0;

		pf = m_field_list[2];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		copper = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10101517", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = promot_turns;

		m_field_list[1].int64_value = bet_team_id;

		m_field_list[2].int32_value = copper;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs first, so any value the stream leaves out reads back as zero.
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		promot_turns = pf.int32_value;

		pf = m_field_list[1];
		bet_team_id = pf.int64_value;

		pf = m_field_list[2];
		copper = pf.int32_value;
	}
}

}
