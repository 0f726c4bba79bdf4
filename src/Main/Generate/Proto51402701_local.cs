///Auto generate, don't modify!!!
using System;

namespace Proto
{
	///
	///修为面板信息
	///

	public class Proto51402701 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///回合索引
		///
		public int round;
		///
		///当前修为（单位1秒）
		///
		public int cur_cultivation;
		///
		///当前技能id
		///
		public int skill_id;
		///
		///修为（单位1小时）
		///
		public int cultivation;
		///
		///境界
		///
		public int level;
		///
		///需要境界
		///
		public int need_lvl;
		///
		///当前魔抗
		///
		public int cur_magic;
		///
		///当前攻击，对玩家或者物品
		///
		public int cur_attack;
		///
		///当前防御，对玩家或者物品
		///
		public int cur_defence;
		///
		///暴击值
		///
		public int cur_crit;
		///
		///韧性值
		///
		public int cur_toughness;
		///
		///命中值
		///
		public int cur_hit;
		///
		///闪避值
		///
		public int cur_avoid;
		///
		///基础魔抗
		///
		public int total_magic;
		///
		///基础攻击，对玩家
		///
		public int total_attack;
		///
		///基础防御，对玩家
		///
		public int total_defence;
		///
		///基础命中值
		///
		public int total_hit;
		///
		///基础闪避值
		///
		public int total_avoid;
		///
		///基础暴击
		///
		public int total_crit;
		///
		///基础韧性
		///
		public int total_toughness;
		///
		///基础生命
		///
		public int total_health;
		///
		///当前生命
		///
		public int cur_health;
		///
		///当前攻击，对怪物
		///
		public int cur_attack_low;
		///
		///当前防御，对怪物
		///
		public int cur_defence_low;
		///
		///基础攻击，对怪物
		///
		public int total_attack_low;
		///
		///基础防御，对怪物
		///
		public int total_defence_low;
		///
		///技能等级
		///
		public int skill_lvl;
		///
		///修为满值
		///
		public int isFull;

		public Proto51402701()
		{
			// 28 INT slots, indices 0 to 27; every value in this message, isFull included, is a
			// 32-bit int, so no field here can carry a value above int.MaxValue.
			m_field_size = 28;
			init_fields();
			reset();
		}

		public void reset()
		{
			// Slot order starts with round at 0, then cur_cultivation, skill_id, cultivation,
			// level and need_lvl at 1 to 5; reset, Serialize and Deserialize all use this same
			// index for each field.
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			round = (int)0;

			protoField = m_field_list[1];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cur_cultivation = (int)0;

			protoField = m_field_list[2];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			skill_id = (int)0;

			protoField = m_field_list[3];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cultivation = (int)0;

			protoField = m_field_list[4];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			level = (int)0;

			protoField = m_field_list[5];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			need_lvl = (int)0;

			// Slots 6 to 12 hold the cur_ values in the order magic, attack, defence, crit,
			// toughness, hit, avoid, while slots 13 to 19 hold the total_ values in a different
			// order: magic, attack, defence, hit, avoid, crit, toughness.
			protoField = m_field_list[6];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cur_magic = (int)0;

			protoField = m_field_list[7];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cur_attack = (int)0;

			protoField = m_field_list[8];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cur_defence = (int)0;

			protoField = m_field_list[9];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cur_crit = (int)0;

			protoField = m_field_list[10];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cur_toughness = (int)0;

			protoField = m_field_list[11];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cur_hit = (int)0;

			protoField = m_field_list[12];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cur_avoid = (int)0;

			protoField = m_field_list[13];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			total_magic = (int)0;

			protoField = m_field_list[14];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			total_attack = (int)0;

			protoField = m_field_list[15];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			total_defence = (int)0;

			protoField = m_field_list[16];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			total_hit = (int)0;

			protoField = m_field_list[17];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			total_avoid = (int)0;

			protoField = m_field_list[18];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			total_crit = (int)0;

			protoField = m_field_list[19];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			total_toughness = (int)0;

			// total_health sits at slot 20 before cur_health at 21, the reverse of the
			// cur-then-total order used in the blocks above; reordering these blocks by name would
			// move values between slots.
			protoField = m_field_list[20];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			total_health = (int)0;

			protoField = m_field_list[21];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cur_health = (int)0;

			// Slots 22 to 25 hold the _low attack and defence values, the two cur_ ones first and
			// then the two total_ ones, followed by skill_lvl at 26.
			protoField = m_field_list[22];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cur_attack_low = (int)0;

			protoField = m_field_list[23];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cur_defence_low = (int)0;

			protoField = m_field_list[24];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			total_attack_low = (int)0;

			protoField = m_field_list[25];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			total_defence_low = (int)0;

			protoField = m_field_list[26];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			skill_lvl = (int)0;

			// isFull is the last slot, 27, so m_field_size must stay 28 for this index to exist.
			protoField = m_field_list[27];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			isFull = (int)0;
		}

		public void Dispose()
		{
			// Hands this instance to ProtoFactory.recycle_instance under the key Proto51402701.
			ProtoFactory.Instance().recycle_instance("Proto51402701", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Copies all 28 fields into their slots before serialize_stream; each line's index
			// must be the same one Deserialize reads, or a value lands in the wrong field, e.g.
			// writing cur_crit to 10 while reading slot 10 into cur_toughness would show the crit
			// value as toughness.
			m_field_list[0].int32_value = round;
			m_field_list[1].int32_value = cur_cultivation;
			m_field_list[2].int32_value = skill_id;
			m_field_list[3].int32_value = cultivation;
			m_field_list[4].int32_value = level;
			m_field_list[5].int32_value = need_lvl;
			m_field_list[6].int32_value = cur_magic;
			m_field_list[7].int32_value = cur_attack;
			m_field_list[8].int32_value = cur_defence;
			m_field_list[9].int32_value = cur_crit;
			m_field_list[10].int32_value = cur_toughness;
			m_field_list[11].int32_value = cur_hit;
			m_field_list[12].int32_value = cur_avoid;
			m_field_list[13].int32_value = total_magic;
			m_field_list[14].int32_value = total_attack;
			m_field_list[15].int32_value = total_defence;
			m_field_list[16].int32_value = total_hit;
			m_field_list[17].int32_value = total_avoid;
			m_field_list[18].int32_value = total_crit;
			m_field_list[19].int32_value = total_toughness;
			m_field_list[20].int32_value = total_health;
			m_field_list[21].int32_value = cur_health;
			m_field_list[22].int32_value = cur_attack_low;
			m_field_list[23].int32_value = cur_defence_low;
			m_field_list[24].int32_value = total_attack_low;
			m_field_list[25].int32_value = total_defence_low;
			m_field_list[26].int32_value = skill_lvl;
			m_field_list[27].int32_value = isFull;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset zeroes all 28 slots and fields first, so any slot unserialize_stream leaves
			// unset reads 0 here.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;

			{
				// Each block reads one slot into one field by fixed index, so the blocks are
				// independent and their order does not affect the result.
				protoField = m_field_list[0];
				round = protoField.int32_value;
			}

			{
				protoField = m_field_list[1];
				cur_cultivation = protoField.int32_value;
			}

			{
				protoField = m_field_list[2];
				skill_id = protoField.int32_value;
			}

			{
				protoField = m_field_list[3];
				cultivation = protoField.int32_value;
			}

			{
				protoField = m_field_list[4];
				level = protoField.int32_value;
			}

			{
				protoField = m_field_list[5];
				need_lvl = protoField.int32_value;
			}

			{
				protoField = m_field_list[6];
				cur_magic = protoField.int32_value;
			}

			{
				protoField = m_field_list[7];
				cur_attack = protoField.int32_value;
			}

			{
				protoField = m_field_list[8];
				cur_defence = protoField.int32_value;
			}

			{
				protoField = m_field_list[9];
				cur_crit = protoField.int32_value;
			}

			{
				protoField = m_field_list[10];
				cur_toughness = protoField.int32_value;
			}

			{
				protoField = m_field_list[11];
				cur_hit = protoField.int32_value;
			}

			{
				protoField = m_field_list[12];
				cur_avoid = protoField.int32_value;
			}

			{
				protoField = m_field_list[13];
				total_magic = protoField.int32_value;
			}

			{
				protoField = m_field_list[14];
				total_attack = protoField.int32_value;
			}

			{
				protoField = m_field_list[15];
				total_defence = protoField.int32_value;
			}

			{
				protoField = m_field_list[16];
				total_hit = protoField.int32_value;
			}

			{
				protoField = m_field_list[17];
				total_avoid = protoField.int32_value;
			}

			{
				protoField = m_field_list[18];
				total_crit = protoField.int32_value;
			}

			{
				protoField = m_field_list[19];
				total_toughness = protoField.int32_value;
			}

			{
				// Slot 20 is total_health and slot 21 is cur_health, matching the reversed order
				// in reset and Serialize.
				protoField = m_field_list[20];
				total_health = protoField.int32_value;
			}

			{
				protoField = m_field_list[21];
				cur_health = protoField.int32_value;
			}

			{
				protoField = m_field_list[22];
				cur_attack_low = protoField.int32_value;
			}

			{
				protoField = m_field_list[23];
				cur_defence_low = protoField.int32_value;
			}

			{
				protoField = m_field_list[24];
				total_attack_low = protoField.int32_value;
			}

			{
				protoField = m_field_list[25];
				total_defence_low = protoField.int32_value;
			}

			{
				protoField = m_field_list[26];
				skill_lvl = protoField.int32_value;
			}

			{
				// isFull is copied as a plain int; no conversion to bool happens in this message.
				protoField = m_field_list[27];
				isFull = protoField.int32_value;
			}
		}
	}
}
