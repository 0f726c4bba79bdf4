/*
 * Carries five integers: won turns, a streak, a countdown, experience and a start flag. Each sits
 * in an INT32 slot numbered in declaration order from 0 to 4.
 */
using System;

namespace Proto
{
//抗压王
public class Proto80101507 : ProtoMessage, IDisposable, IObjectInPool
{
	public int promot_turns;                                       /**<累计胜利轮数*/
	public int stop_turns;                                         /**<最大连胜轮数*/
	public int left_tick;                                          /**<倒计时*/
	public int exp;                                                /**<战队经验*/
	public int is_start;                                           /**<定级赛是否开启*/

	public Proto80101507()
	{
		// Five slots; reset, Serialize and Deserialize each touch indexes 0 to 4, so this count
		// and those indexes must change together.
		m_field_size = 5;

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
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		stop_turns = 0;

		pf = m_field_list[2];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		left_tick = 0;

		pf = m_field_list[3];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		exp = 0;

		pf = m_field_list[4];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		is_start = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto80101507", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		// Members are copied into the slots only here, so a value set on promot_turns after
		// Serialize is not seen until the next call.
		m_field_list[0].int32_value = promot_turns;

		m_field_list[1].int32_value = stop_turns;

		m_field_list[2].int32_value = left_tick;

		m_field_list[3].int32_value = exp;

		m_field_list[4].int32_value = is_start;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs before the read, so a slot the stream leaves out stays at 0 when copied back.
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		promot_turns = pf.int32_value;

		pf = m_field_list[1];
		stop_turns = pf.int32_value;

		pf = m_field_list[2];
		left_tick = pf.int32_value;

		pf = m_field_list[3];
		exp = pf.int32_value;

		pf = m_field_list[4];
		is_start = pf.int32_value;
	}
}

}
