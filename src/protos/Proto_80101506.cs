/*
 * Carries six integer counters and flags, each in its own INT32 slot numbered 0 to 5 in
 * declaration order. There are no lists or nested messages, so reset only zeroes. The members and
 * the slots agree only right after Serialize copies the members in or Deserialize copies the slots
 * out.
 */
using System;

namespace Proto
{
//打击之王
public class Proto80101506 : ProtoMessage, IDisposable, IObjectInPool
{
	public int knock_loss_times;                                   /**<连续击败我方的队数量*/
	public int knock_max_loss;                                     /**<历史最高击败我方的队数量*/
	public int exp;                                                /**<每次战斗获得经验*/
	public int is_start;                                           /**<定级赛是否开启*/
	public int left_tick;                                          /**<放大镜倒计时*/
	public int left_knock_team;                                    /**<剩余已击败的队伍*/

	public Proto80101506()
	{
		// Six slots; reset, Serialize and Deserialize all use indexes 0 to 5, so a new field needs
		// index 6 in all three and this count raised to 7.
		m_field_size = 6;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField pf = null;

		pf = m_field_list[0];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		knock_loss_times = 0;

		pf = m_field_list[1];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		knock_max_loss = 0;

		pf = m_field_list[2];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		exp = 0;

		pf = m_field_list[3];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		is_start = 0;

		pf = m_field_list[4];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		left_tick = 0;

		pf = m_field_list[5];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		left_knock_team = 0;

	}

	public void Dispose()
	{
		// Only hands the instance back to ProtoFactory; no field is cleared here.
		ProtoFactory.Instance().recycle_instance("Proto80101506", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = knock_loss_times;

		m_field_list[1].int32_value = knock_max_loss;

		m_field_list[2].int32_value = exp;

		m_field_list[3].int32_value = is_start;

		m_field_list[4].int32_value = left_tick;

		m_field_list[5].int32_value = left_knock_team;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroing before the read means any counter the stream leaves out comes back as 0, not as
		// a value from this instance's previous use.
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		knock_loss_times = pf.int32_value;

		pf = m_field_list[1];
		knock_max_loss = pf.int32_value;

		pf = m_field_list[2];
		exp = pf.int32_value;

		pf = m_field_list[3];
		is_start = pf.int32_value;

		pf = m_field_list[4];
		left_tick = pf.int32_value;

		pf = m_field_list[5];
		left_knock_team = pf.int32_value;
	}
}

}
