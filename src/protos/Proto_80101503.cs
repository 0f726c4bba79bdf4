/*
 * Reports a finished team fight in thirteen slots. Slots 0 to 5 hold the id, icon, name, force,
 * alive count and remaining blood of the winning team, slots 6 to 11 hold the same six for the
 * losing team, and slot 12 holds is_winner. Every value is a number or a string, so reset only
 * zeroes, Serialize only copies the members into the slots and Deserialize only copies them back.
 * No objects from ProtoFactory are held.
 */
using System;

namespace Proto
{
//战队PVP结束返回
public class Proto80101503 : ProtoMessage, IDisposable, IObjectInPool
{
	public long win_team_id;                                       /**<胜方玩家id*/
	public int win_team_icon;                                      /**<icon*/
	public string win_team_name = "";                              /**<玩家昵称*/
	public int win_team_force;                                     /**<战力*/
	public int win_alive_teamer;                                   /**<胜方剩余人数*/
	public int win_left_blood;                                     /**<胜方剩余血量*/
	public long loss_team_id;                                      /**<败方玩家id*/
	public int loss_team_icon;                                     /**<icon*/
	public string loss_team_name = "";                             /**<玩家昵称*/
	public int loss_team_force;                                    /**<战力*/
	public int loss_alive_teamer;                                  /**<败方剩余人数*/
	public int loss_left_blood;                                    /**<败方剩余血量*/
	public int is_winner;                                          /**<是否是胜方*/

	public Proto80101503()
	{
		// Thirteen slots; reset indexes 0 through 12, so this count must cover slot 12.
		m_field_size = 13;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField pf = null;

		pf = m_field_list[0];
		pf.field_type = EN_FIELD_TYPE.UINT64;
		pf.int64_value = 0;
		win_team_id = 0;

		pf = m_field_list[1];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		win_team_icon = 0;

		pf = m_field_list[2];
		pf.field_type = EN_FIELD_TYPE.STRING;
		// Both the slot and the member start as empty strings, so a read that leaves this slot
		// untouched yields "".
		pf.string_value = "";
		win_team_name = "";

		pf = m_field_list[3];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		win_team_force = 0;

		pf = m_field_list[4];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		win_alive_teamer = 0;

		pf = m_field_list[5];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		win_left_blood = 0;

		pf = m_field_list[6];
		// Team ids are signed long members in slots tagged UINT64, stored in int64_value.
		pf.field_type = EN_FIELD_TYPE.UINT64;
		pf.int64_value = 0;
		loss_team_id = 0;

		pf = m_field_list[7];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		loss_team_icon = 0;

		pf = m_field_list[8];
		pf.field_type = EN_FIELD_TYPE.STRING;
		pf.string_value = "";
		loss_team_name = "";

		pf = m_field_list[9];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		loss_team_force = 0;

		pf = m_field_list[10];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		loss_alive_teamer = 0;

		pf = m_field_list[11];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		loss_left_blood = 0;

		pf = m_field_list[12];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		is_winner = 0;

	}

	/// <summary>
	/// Hands the instance to ProtoFactory under the name "Proto80101503"; it does not reset its own
	/// members.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto80101503", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = win_team_id;

		m_field_list[1].int32_value = win_team_icon;

		// The string is handed over by reference; because strings are immutable, assigning a new
		// name to win_team_name later does not change the slot.
		m_field_list[2].string_value = win_team_name;

		m_field_list[3].int32_value = win_team_force;

		m_field_list[4].int32_value = win_alive_teamer;

		m_field_list[5].int32_value = win_left_blood;

		m_field_list[6].int64_value = loss_team_id;

		m_field_list[7].int32_value = loss_team_icon;

		// loss_team_name goes to slot 8, mirroring win_team_name in slot 2: the loser block is the
		// winner block shifted by six.
		m_field_list[8].string_value = loss_team_name;

		m_field_list[9].int32_value = loss_team_force;

		m_field_list[10].int32_value = loss_alive_teamer;

		m_field_list[11].int32_value = loss_left_blood;

		// is_winner travels as a plain INT32, and nothing here limits it to 0 or 1.
		m_field_list[12].int32_value = is_winner;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset zeroes all thirteen slots first, so any field the stream leaves out comes back as
		// 0 or as an empty string.
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		win_team_id = pf.int64_value;

		pf = m_field_list[1];
		win_team_icon = pf.int32_value;

		pf = m_field_list[2];
		win_team_name = pf.string_value;

		pf = m_field_list[3];
		win_team_force = pf.int32_value;

		pf = m_field_list[4];
		win_alive_teamer = pf.int32_value;

		pf = m_field_list[5];
		win_left_blood = pf.int32_value;

		pf = m_field_list[6];
		loss_team_id = pf.int64_value;

		pf = m_field_list[7];
		loss_team_icon = pf.int32_value;

		pf = m_field_list[8];
		loss_team_name = pf.string_value;

		pf = m_field_list[9];
		loss_team_force = pf.int32_value;

		pf = m_field_list[10];
		loss_alive_teamer = pf.int32_value;

		pf = m_field_list[11];
		loss_left_blood = pf.int32_value;

		pf = m_field_list[12];
		is_winner = pf.int32_value;
	}
}

}
