/*
 * Pooled messages each map public fields onto indexed ProtoField slots: a constructor sets the
 * slot count, builds the slots and calls reset, which tags and zeroes each slot; Serialize copies
 * fields into slots before serialize_stream, and Deserialize resets, runs unserialize_stream, then
 * copies slots back. Most carry one or two int32 or int64 values. Proto51401514 mixes int32 values
 * with three child lists whose elements are disposed on reset and moved out of the decoded lists
 * on Deserialize; Proto51401414 carries one ProtoPairObj list handled the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	/// <summary>
	/// goods_id is the one int64 slot here; in these files tag 2 always pairs with int64_value and
	/// tag 1 with int32_value.
	/// </summary>
	public class Proto10400003:ProtoMessage,IDisposable, IObjectInPool
	{
		public long goods_id;
		public Proto10400003()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			// Slot and field are both zeroed so they agree at 0 until Serialize or Deserialize
			// copies one into the other.
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			goods_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10400003", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Callers set goods_id; this copy overwrites the slot, so a value written straight
			// into the slot before Serialize is lost.
			m_field_list[0].int64_value = goods_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Calling reset before unserialize_stream means a slot the decode does not write reads
			// back as 0, not as a value from an earlier message.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			goods_id = field.int64_value;
		}
	}
	/// <summary>
	/// Single int32 gather_flag in slot 0, with the same reset, Serialize and Deserialize cycle as
	/// Proto10400003 but tag 1 and int32_value.
	/// </summary>
	public class Proto50400003:ProtoMessage,IDisposable, IObjectInPool
	{
		public int gather_flag;
		public Proto50400003()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			gather_flag = 0;
		}
		public void Dispose()
		{
			// Every Dispose in these files passes its own class name as the factory key; keep the
			// two equal when copying this class.
			ProtoFactory.Instance().recycle_instance("Proto50400003", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = gather_flag;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			gather_flag = field.int32_value;
		}
	}
	/// <summary>
	/// left_time is carried as a plain int32 in slot 0; no unit conversion or bounds check happens
	/// in this class.
	/// </summary>
	public class Proto80400339:ProtoMessage,IDisposable, IObjectInPool
	{
		public int left_time;
		public Proto80400339()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400339", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = left_time;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			left_time = field.int32_value;
		}
	}
	/// <summary>
	/// Single int32 game_status in slot 0.
	/// </summary>
	public class Proto51401511:ProtoMessage,IDisposable, IObjectInPool
	{
		public int game_status;
		public Proto51401511()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			game_status = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401511", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = game_status;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			game_status = field.int32_value;
		}
	}
	/// <summary>
	/// Two int32 slots: requst_point at 0 and pet_pos_idx at 1; reset fixes this order and
	/// Serialize and Deserialize must use the same indexes.
	/// </summary>
	public class Proto11401512:ProtoMessage,IDisposable, IObjectInPool
	{
		public int requst_point;
		public int pet_pos_idx;
		public Proto11401512()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			requst_point = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pet_pos_idx = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11401512", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = requst_point;
			m_field_list[1].int32_value = pet_pos_idx;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			requst_point = field.int32_value;
			field = m_field_list[1];
			pet_pos_idx = field.int32_value;
		}
	}
	/// <summary>
	/// Six int32 slots, 0 through 5, in the order the fields are declared.
	/// </summary>
	public class Proto51401512:ProtoMessage,IDisposable, IObjectInPool
	{
		public int is_random;
		public int point;
		public int pet_pos_idx;
		public int pet_hp;
		public int gold_dice_cost;
		public int special_dice_cost;
		public Proto51401512()
		{
			// Adding a seventh value means raising this to 7 and handling index 6 in reset,
			// Serialize and Deserialize alike.
			m_field_size = 6;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			is_random = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			point = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pet_pos_idx = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			pet_hp = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			gold_dice_cost = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			special_dice_cost = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401512", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Copies the six fields into slots 0 to 5 in declaration order before serialize_stream
			// runs.
			m_field_list[0].int32_value = is_random;
			m_field_list[1].int32_value = point;
			m_field_list[2].int32_value = pet_pos_idx;
			m_field_list[3].int32_value = pet_hp;
			m_field_list[4].int32_value = gold_dice_cost;
			m_field_list[5].int32_value = special_dice_cost;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			is_random = field.int32_value;
			field = m_field_list[1];
			point = field.int32_value;
			field = m_field_list[2];
			pet_pos_idx = field.int32_value;
			field = m_field_list[3];
			pet_hp = field.int32_value;
			field = m_field_list[4];
			gold_dice_cost = field.int32_value;
			field = m_field_list[5];
			special_dice_cost = field.int32_value;
		}
	}
	/// <summary>
	/// Single int32 request_type in slot 0.
	/// </summary>
	public class Proto11401514:ProtoMessage,IDisposable, IObjectInPool
	{
		public int request_type;
		public Proto11401514()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			request_type = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11401514", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = request_type;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			request_type = field.int32_value;
		}
	}
	/// <summary>
	/// Thirteen slots: int32 at 0 to 7, three child lists at 8 (awards), 9 (event_list) and 10
	/// (next_event_list), then int32 cd_base and cd_rate at 11 and 12.
	/// </summary>
	public class Proto51401514:ProtoMessage,IDisposable, IObjectInPool
	{
		public int pet_index;
		public int pet_hp;
		public int base_pet_hp;
		public int pet_pos_idx;
		public int gold_dice_cost;
		public int special_dice_cost;
		public int curr_round;
		public int max_rounds;
		/// <summary>
		/// Each list owns its elements: reset disposes every one and Deserialize refills them from
		/// the decoded lists; event_list and next_event_list share an element type but are separate
		/// lists in separate slots.
		/// </summary>
		public List<ProtoItem> awards = new List<ProtoItem>();
		public List<ProtoDRoadEvent> event_list = new List<ProtoDRoadEvent>();
		public List<ProtoDRoadEvent> next_event_list = new List<ProtoDRoadEvent>();
		public int cd_base;
		public int cd_rate;
		public Proto51401514()
		{
			m_field_size = 13;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			pet_index = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pet_hp = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			base_pet_hp = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			pet_pos_idx = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			gold_dice_cost = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			special_dice_cost = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			curr_round = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			max_rounds = 0;
			// Each of the three list slots follows the same steps: dispose and clear the old
			// elements, then bind the slot to the list if Deserialize left it null, or clear
			// whatever list it still holds.
			field = m_field_list[8];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			if(awards != null && awards.Count>0)
			{
				for(int i = 0; i < awards.Count; i++)
				{
					awards[i].Dispose();
				}
				awards.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = awards;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[9];
			field.field_type = 108;
			field.field_type_name = "ProtoDRoadEvent";
			if(event_list != null && event_list.Count>0)
			{
				for(int i = 0; i < event_list.Count; i++)
				{
					event_list[i].Dispose();
				}
				event_list.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = event_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[10];
			field.field_type = 108;
			field.field_type_name = "ProtoDRoadEvent";
			if(next_event_list != null && next_event_list.Count>0)
			{
				for(int i = 0; i < next_event_list.Count; i++)
				{
					next_event_list[i].Dispose();
				}
				next_event_list.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = next_event_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			cd_base = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			cd_rate = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401514", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = pet_index;
			m_field_list[1].int32_value = pet_hp;
			m_field_list[2].int32_value = base_pet_hp;
			m_field_list[3].int32_value = pet_pos_idx;
			m_field_list[4].int32_value = gold_dice_cost;
			m_field_list[5].int32_value = special_dice_cost;
			m_field_list[6].int32_value = curr_round;
			m_field_list[7].int32_value = max_rounds;
			// All three lists are bound here because Deserialize leaves slots 8 to 10 null.
			m_field_list[8].object_value = awards;
			m_field_list[9].object_value = event_list;
			m_field_list[10].object_value = next_event_list;
			m_field_list[11].int32_value = cd_base;
			m_field_list[12].int32_value = cd_rate;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset disposes elements from an earlier decode first, so each list is empty before
			// new entries are appended.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList ls = null;
			field = m_field_list[0];
			pet_index = field.int32_value;
			field = m_field_list[1];
			pet_hp = field.int32_value;
			field = m_field_list[2];
			base_pet_hp = field.int32_value;
			field = m_field_list[3];
			pet_pos_idx = field.int32_value;
			field = m_field_list[4];
			gold_dice_cost = field.int32_value;
			field = m_field_list[5];
			special_dice_cost = field.int32_value;
			field = m_field_list[6];
			curr_round = field.int32_value;
			field = m_field_list[7];
			max_rounds = field.int32_value;
			field = m_field_list[8];
			// Each list slot is detached and nulled, its entries moved into the matching public
			// list, and the decoded list cleared; a slot holding no IList leaves that public list
			// empty.
			ls = field.object_value as IList;
			field.object_value = null;
			if(ls != null)
			{
				for(int i = 0; i < ls.Count; i++)
				{
					awards.Add(ls[i] as ProtoItem);
				}
				ls.Clear();
			}
			field = m_field_list[9];
			ls = field.object_value as IList;
			field.object_value = null;
			if(ls != null)
			{
				for(int i = 0; i < ls.Count; i++)
				{
					// event_list takes slot 9 and next_event_list slot 10; exchanging the indexes
					// would swap the two lists after decoding.
					event_list.Add(ls[i] as ProtoDRoadEvent);
				}
				ls.Clear();
			}
			field = m_field_list[10];
			ls = field.object_value as IList;
			field.object_value = null;
			if(ls != null)
			{
				for(int i = 0; i < ls.Count; i++)
				{
					next_event_list.Add(ls[i] as ProtoDRoadEvent);
				}
				ls.Clear();
			}
			// cd_base and cd_rate follow the lists in slot order, at 11 and 12.
			field = m_field_list[11];
			cd_base = field.int32_value;
			field = m_field_list[12];
			cd_rate = field.int32_value;
		}
	}
	/// <summary>
	/// Ten slots in two groups of five, each an int64 id followed by four int32 values: the first
	/// group at 0 to 4, the second at 5 to 9.
	/// </summary>
	public class Proto80400340:ProtoMessage,IDisposable, IObjectInPool
	{
		public long first_id;
		public int first_cur_blood;
		public int first_total_blood;
		public int first_cur_magic;
		public int first_total_magic;
		public long second_id;
		public int second_cur_blood;
		public int second_total_blood;
		public int second_cur_magic;
		public int second_total_magic;
		public Proto80400340()
		{
			m_field_size = 10;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			first_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			first_cur_blood = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			first_total_blood = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			first_cur_magic = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			first_total_magic = 0;
			field = m_field_list[5];
			field.field_type = 2;
			field.int64_value = 0;
			second_id = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			second_cur_blood = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			second_total_blood = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			second_cur_magic = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			second_total_magic = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400340", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = first_id;
			m_field_list[1].int32_value = first_cur_blood;
			m_field_list[2].int32_value = first_total_blood;
			m_field_list[3].int32_value = first_cur_magic;
			m_field_list[4].int32_value = first_total_magic;
			// Slot i of the first group and slot i+5 of the second hold the same kind of value,
			// for example first_cur_blood at 1 and second_cur_blood at 6.
			m_field_list[5].int64_value = second_id;
			m_field_list[6].int32_value = second_cur_blood;
			m_field_list[7].int32_value = second_total_blood;
			m_field_list[8].int32_value = second_cur_magic;
			m_field_list[9].int32_value = second_total_magic;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// After reset every slot is 0, so an id of 0 read back below can mean the decode wrote
			// 0 or left that slot untouched.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			first_id = field.int64_value;
			field = m_field_list[1];
			first_cur_blood = field.int32_value;
			field = m_field_list[2];
			first_total_blood = field.int32_value;
			field = m_field_list[3];
			first_cur_magic = field.int32_value;
			field = m_field_list[4];
			first_total_magic = field.int32_value;
			field = m_field_list[5];
			second_id = field.int64_value;
			field = m_field_list[6];
			second_cur_blood = field.int32_value;
			field = m_field_list[7];
			second_total_blood = field.int32_value;
			field = m_field_list[8];
			second_cur_magic = field.int32_value;
			field = m_field_list[9];
			second_total_magic = field.int32_value;
		}
	}
	/// <summary>
	/// Single int32 open_flag in slot 0.
	/// </summary>
	public class Proto50400311:ProtoMessage,IDisposable, IObjectInPool
	{
		public int open_flag;
		public Proto50400311()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			open_flag = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400311", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = open_flag;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			open_flag = field.int32_value;
		}
	}
	/// <summary>
	/// One list slot of ProtoPairObj children, handled like role_list in Proto50100404.
	/// </summary>
	public class Proto51401414:ProtoMessage,IDisposable, IObjectInPool
	{
		public List<ProtoPairObj> left_count_info = new List<ProtoPairObj>();
		public Proto51401414()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			// Elements from the previous use are disposed back to the factory before the clear;
			// the slot is then rebound to left_count_info or emptied in place.
			if(left_count_info != null && left_count_info.Count>0)
			{
				for(int i = 0; i < left_count_info.Count; i++)
				{
					left_count_info[i].Dispose();
				}
				left_count_info.Clear();
			}
			if(field.object_value == null)
			{
				field.object_value = left_count_info;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401414", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Rebinds the slot, which Deserialize leaves null, to the current left_count_info
			// before writing.
			m_field_list[0].object_value = left_count_info;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList ls = null;
			field = m_field_list[0];
			// The decoded list is detached and the slot nulled so the next reset rebinds
			// left_count_info; entries move into left_count_info and the decoded list is cleared.
			ls = field.object_value as IList;
			field.object_value = null;
			if(ls != null)
			{
				for(int i = 0; i < ls.Count; i++)
				{
					// An entry that is not a ProtoPairObj is added as null by the as cast.
					left_count_info.Add(ls[i] as ProtoPairObj);
				}
				ls.Clear();
			}
		}
	}
}
