/*
 * Declares one pooled message class per code, each mapping its public fields onto fixed-position
 * ProtoField slots in the inherited m_field_list. A constructor sets the slot count, calls
 * init_fields and then reset, which tags each slot with a type code and zeroes both slot and
 * field. Serialize copies the public fields into their slots and then calls serialize_stream.
 * Deserialize resets, calls unserialize_stream and copies the slots back out. Dispose hands the
 * instance to ProtoFactory's pool under its class name, and reset, Serialize and Deserialize must
 * all use the same slot index for each field.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	//------------------------------
	/**
	 @Code: 10100307
	 @Name: 
	 @Desc: 
	 @Field: role_id | int64 | | 登录角色, 必须至少包含一个登录角色
	*/
	public class Proto10100307 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Kept apart from slot 0 until Serialize copies it in, so callers can change it freely
		/// between sends.
		/// </summary>
		public long role_id;
		
		public Proto10100307()
		{
			// The count is set before init_fields, and reset then indexes m_field_list[0], so one
			// slot must exist before reset runs.
			m_field_size = 1;
			init_fields();
			
			// reset in the constructor puts a fresh instance in the same state that Deserialize
			// starts from on a recycled one.
			reset();
		}
		
		/// <summary>
		/// Zeroes slot 0 and role_id and tags the slot with type code 2, the code this file pairs
		/// with every int64 field.
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			// Dispose does not call reset itself; the fields and slots are left as they are when
			// the instance goes to recycle_instance.
			ProtoFactory.Instance().recycle_instance<Proto10100307>("Proto10100307", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot picks up role_id only here, so a change to role_id made after this call is
			// not seen by serialize_stream.
			m_field_list[0].int64_value = role_id;
			
			// Runs after the copy so the stream sees the current value of role_id.
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset comes first so that no value from an earlier use of this pooled instance
			// survives in a slot that unserialize_stream leaves untouched.
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			// Until this line role_id still holds 0 from reset.
			role_id = field.int64_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 10100309
	 @Name: 
	 @Desc: 
	 @Field: respone_type | int32 | | 响应类型 0:同意, 1:拒绝
	 @Field: role_id | list<int64> | | 角色ID
	*/
	public class Proto10100309 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0, tagged with type code 1, which this file pairs with int32_value.
		/// </summary>
		public int respone_type;
		/// <summary>
		/// Slot 1; Deserialize can replace this list object, so a reference taken before a receive
		/// may no longer be the field's list afterwards.
		/// </summary>
		public List<long> role_id = new List<long>();
		
		public Proto10100309()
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
			respone_type = 0;
			field = m_field_list[1];
			// Type code 102 is paired with a List<long> and, unlike the code 108 message lists,
			// has no field_type_name.
			field.field_type = 102;
			role_id.Clear();
			// An empty slot is pointed at role_id so that slot and field share one list. If the
			// slot already holds a list, for example role_id left there by Serialize, that list is
			// cleared instead of replaced.
			if (field.object_value == null)
			{
				field.object_value = role_id;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100309>("Proto10100309", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = respone_type;
			// Reassigned on every send because Deserialize nulls the slot and may have swapped
			// role_id for another list object.
			m_field_list[1].object_value = role_id;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			respone_type = field.int32_value;
			field = m_field_list[1];
			// Takes over the decoded list instead of copying it, then nulls the slot. A decoded
			// [5, 9] becomes role_id itself, and the next reset sees null and points the slot back
			// at this list.
			role_id = field.object_value as List<long>; field.object_value = null;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 10100310
	 @Name: 
	 @Desc: 
	 @Field: respone_type | int32 | | 响应类型 0:同意, 1:拒绝 2:取消申请, 3:黑名单拒绝
	 @Field: role_id | list<int64> | | 角色ID
	*/
	public class Proto10100310 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Same slot layout as Proto10100309; the header's extra response values are not checked
		/// anywhere in this class.
		/// </summary>
		public int respone_type;
		public List<long> role_id = new List<long>();
		
		public Proto10100310()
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
			respone_type = 0;
			field = m_field_list[1];
			// Type code 102 again marks a list of int64 values.
			field.field_type = 102;
			// role_id is cleared before the slot check, so a null slot that takes role_id starts
			// empty.
			role_id.Clear();
			if (field.object_value == null)
			{
				field.object_value = role_id;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100310>("Proto10100310", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = respone_type;
			// The slot may still be null after the last Deserialize; this assignment restores its
			// link to role_id.
			m_field_list[1].object_value = role_id;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			respone_type = field.int32_value;
			field = m_field_list[1];
			// From here until the next reset or Serialize the slot holds null.
			role_id = field.object_value as List<long>; field.object_value = null;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 80400306
	 @Name: 
	 @Desc: 
	 @Field: teamer_set | list<ProtoTeamer> | | 队员列表
	 @Field: leader_id | int64 | | 队长ID
	 @Field: team_state | int32 | | 队伍状态 0:正常 1: 7天后队员 没存在的队伍XXX
	 @Field: no_team | int32 | | 0 有队　1 没队
	*/
	public class Proto80400306 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0; this message owns the ProtoTeamer objects in it, because reset calls Dispose on
		/// each one before clearing.
		/// </summary>
		public List<ProtoTeamer> teamer_set = new List<ProtoTeamer>();
		public long leader_id;
		public int team_state;
		public int no_team;
		
		public Proto80400306()
		{
			m_field_size = 4;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			// Code 108 marks a list of nested messages, and field_type_name carries the element
			// class name.
			field.field_type = 108;
			field.field_type_name = "ProtoTeamer";
			// Each teamer is disposed before the list is cleared, so a teamer taken from this list
			// must not still be in use after the message is reset or deserialized again.
			if (teamer_set != null && teamer_set.Count > 0)
			{
				for (int i = 0; i < teamer_set.Count; ++i)
				{
					teamer_set[i].Dispose();
				}
				teamer_set.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = teamer_set;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			// Slots 1 to 3 are scalars: leader_id as int64 (code 2), the two state values as int32
			// (code 1).
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			leader_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			team_state = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			no_team = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400306>("Proto80400306", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Points the slot at the current teamer_set, which Deserialize may have left null in
			// the slot.
			m_field_list[0].object_value = teamer_set;
			m_field_list[1].int64_value = leader_id;
			m_field_list[2].int32_value = team_state;
			m_field_list[3].int32_value = no_team;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			// This reset also disposes any teamers from the previous message before new ones
			// arrive.
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			// Reads the decoded list and empties the slot in one step, so the slot no longer
			// references it.
			list = field.object_value as IList; field.object_value = null;
			// Elements are copied into teamer_set rather than adopting the decoded list, so
			// teamer_set keeps its identity. Three decoded teamers end up as teamer_set[0] to [2].
			if (list != null)
			{
				for (int i = 0; i < list.Count; ++i)
				{
					teamer_set.Add(list[i] as ProtoTeamer);
				}
				// Clearing the source list leaves teamer_set as the only holder of those teamers,
				// and reset will later dispose them.
				list.Clear();
			}
			// Scalars are read after the list; their order here only has to match the slot
			// indexes, not the stream.
			field = m_field_list[1];
			leader_id = field.int64_value;
			field = m_field_list[2];
			team_state = field.int32_value;
			field = m_field_list[3];
			no_team = field.int32_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 80400309
	 @Name: 
	 @Desc: 
	 @Field: oper_type | int32 | | 1: 加入队员, 2: 队员退队, 3: 队员离线, 4: 新建队伍, 5: 离线解散, 6: 在线解散
	 @Field: role_id | int64 | | 角色ID
	 @Field: role_name | string | | 角色名
	 @Field: role_level | int32 | | 角色等级
	 @Field: fight_force | int32 | | 战力
	*/
	public class Proto80400309 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int oper_type;
		public long role_id;
		/// <summary>
		/// Initialised to "" and restored to "" by reset; strings use type code 7 with
		/// string_value.
		/// </summary>
		public string role_name = "";
		public int role_level;
		public int fight_force;
		
		public Proto80400309()
		{
			m_field_size = 5;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			// Five scalar slots in declaration order: int32, int64, string, int32, int32.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			oper_type = 0;
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[2];
			// Code 7 pairs with string_value.
			field.field_type = 7;
			field.string_value = "";
			role_name = "";
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			role_level = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			fight_force = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400309>("Proto80400309", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = oper_type;
			m_field_list[1].int64_value = role_id;
			// role_name is copied into the slot as it is, including when it is null.
			m_field_list[2].string_value = role_name;
			m_field_list[3].int32_value = role_level;
			m_field_list[4].int32_value = fight_force;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset sets role_name back to "" before the stream is read.
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			oper_type = field.int32_value;
			field = m_field_list[1];
			role_id = field.int64_value;
			field = m_field_list[2];
			// role_name takes whatever string unserialize_stream left in slot 2.
			role_name = field.string_value;
			field = m_field_list[3];
			role_level = field.int32_value;
			field = m_field_list[4];
			fight_force = field.int32_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 80400310
	 @Name: 
	 @Desc: 
	 @Field: oper_type | int32 | | 2: 队员离队, 3: 队员离线
	 @Field: oper_result | int32 | | 0: 操作成功 1: 已不在队伍中 2未组队
	 @Field: oper_name | string | | 操作人名字
	*/
	public class Proto80400310 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int oper_type;
		public int oper_result;
		/// <summary>
		/// Slot 2, the only string slot in this message.
		/// </summary>
		public string oper_name = "";
		
		public Proto80400310()
		{
			// Three slots: two int32 values and one string.
			m_field_size = 3;
			init_fields();
			
			reset();
		}
		
		/// <summary>
		/// All three slots and fields go back to 0 or "".
		/// </summary>
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			oper_type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			oper_result = 0;
			field = m_field_list[2];
			field.field_type = 7;
			field.string_value = "";
			oper_name = "";
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400310>("Proto80400310", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = oper_type;
			m_field_list[1].int32_value = oper_result;
			// oper_name reaches the stream only through this copy.
			m_field_list[2].string_value = oper_name;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			// The reset clears oper_name so that a name from the last message does not remain.
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			oper_type = field.int32_value;
			field = m_field_list[1];
			oper_result = field.int32_value;
			field = m_field_list[2];
			oper_name = field.string_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 51400901
	 @Name: 
	 @Desc: 
	 @Field: divine_items | list<ProtoItem> | | 占卜的物品
	 @Field: obtained_items | list<ProtoItem> | | 获得的物品
	*/
	public class Proto51400901 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0 of two message lists; both are disposed element by element on reset.
		/// </summary>
		public List<ProtoItem> divine_items = new List<ProtoItem>();
		/// <summary>
		/// Slot 1, handled exactly like divine_items but independently, so the two lists never
		/// share elements.
		/// </summary>
		public List<ProtoItem> obtained_items = new List<ProtoItem>();
		
		public Proto51400901()
		{
			m_field_size = 2;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			// Both slots use code 108 with "ProtoItem" as the element name.
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			if (divine_items != null && divine_items.Count > 0)
			{
				for (int i = 0; i < divine_items.Count; ++i)
				{
					divine_items[i].Dispose();
				}
				divine_items.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = divine_items;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Repeats the dispose, clear and slot-link steps for the second list.
			if (obtained_items != null && obtained_items.Count > 0)
			{
				for (int i = 0; i < obtained_items.Count; ++i)
				{
					obtained_items[i].Dispose();
				}
				obtained_items.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = obtained_items;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400901>("Proto51400901", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Both slots are relinked here because Deserialize leaves them null.
			m_field_list[0].object_value = divine_items;
			m_field_list[1].object_value = obtained_items;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			// First list: items are moved into divine_items and the decoded list is emptied.
			list = field.object_value as IList; field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; ++i)
				{
					divine_items.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
			field = m_field_list[1];
			// The same local list variable is reused for the second slot after the first has been
			// drained.
			list = field.object_value as IList; field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; ++i)
				{
					obtained_items.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 51400902
	 @Name: 
	 @Desc: 
	 @Field: luck_value | int32 | | 幸运值
	 @Field: left_times | int32 | | 免费次数
	 @Field: cost_one | list<int32> | | 消耗类型 [物品类型(非物品类型为\"0\"), ID, 数量, 绑定(铜固定为0)]
	 @Field: cost_ten | list<int32> | | 消耗类型 [物品类型(非物品类型为\"0\"), ID, 数量, 绑定(铜固定为0)]
	 @Field: left_gold | int32 | | 累积剩余元宝
	 @Field: cost_fifty | list<int32> | | 消耗类型 [物品类型(非物品类型为\"0\"), ID, 数量, 绑定(铜固定为0)]
	*/
	public class Proto51400902 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Six slots mixing int32 values with three int32 lists; left_gold sits at slot 4 between
		/// the lists.
		/// </summary>
		public int luck_value;
		public int left_times;
		public List<int> cost_one = new List<int>();
		public List<int> cost_ten = new List<int>();
		public int left_gold;
		public List<int> cost_fifty = new List<int>();
		
		public Proto51400902()
		{
			// Six slots, indexes 0 to 5, one per public field in declaration order.
			m_field_size = 6;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			luck_value = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			left_times = 0;
			field = m_field_list[2];
			// Code 101 pairs with a List<int>.
			field.field_type = 101;
			// Clearing the field first means a null slot linked to cost_one starts empty.
			cost_one.Clear();
			if (field.object_value == null)
			{
				field.object_value = cost_one;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[3];
			field.field_type = 101;
			cost_ten.Clear();
			if (field.object_value == null)
			{
				field.object_value = cost_ten;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			// Slot 4 is a scalar even though slots 2, 3 and 5 are lists; indexes follow
			// declaration order, not field kind.
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			left_gold = 0;
			field = m_field_list[5];
			field.field_type = 101;
			cost_fifty.Clear();
			if (field.object_value == null)
			{
				field.object_value = cost_fifty;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400902>("Proto51400902", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = luck_value;
			m_field_list[1].int32_value = left_times;
			// Each list slot is relinked to its current field list before serialize_stream reads
			// it.
			m_field_list[2].object_value = cost_one;
			m_field_list[3].object_value = cost_ten;
			m_field_list[4].int32_value = left_gold;
			m_field_list[5].object_value = cost_fifty;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			luck_value = field.int32_value;
			field = m_field_list[1];
			left_times = field.int32_value;
			field = m_field_list[2];
			// The three int lists are adopted, not copied. A decoded cost_one of [1, 7, 2, 0]
			// becomes cost_one itself and slot 2 is nulled.
			cost_one = field.object_value as List<int>; field.object_value = null;
			field = m_field_list[3];
			cost_ten = field.object_value as List<int>; field.object_value = null;
			field = m_field_list[4];
			left_gold = field.int32_value;
			field = m_field_list[5];
			// After this line, slots 2, 3 and 5 are null until the next reset or Serialize.
			cost_fifty = field.object_value as List<int>; field.object_value = null;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 11400903
	 @Name: 
	 @Desc: 
	 @Field: is_force_buy | int32 | | 是否强制购买
	*/
	public class Proto11400903 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Single int32 slot, zeroed by reset.
		/// </summary>
		public int is_force_buy;
		
		public Proto11400903()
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
			is_force_buy = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400903>("Proto11400903", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Copies the flag into slot 0 just before serialize_stream.
			m_field_list[0].int32_value = is_force_buy;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			field = m_field_list[0];
			is_force_buy = field.int32_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 51400903
	 @Name: 
	 @Desc: 
	 @Field: item_list | list<ProtoItem> | | 物品列表
	 @Field: lack_copper | int32 | | 缺少铜钱
	 @Field: lack_bind_copper | int32 | | 缺少绑定铜钱
	 @Field: need_gold | int32 | | 需要元宝数
	 @Field: cur_lucky | int32 | | 当前幸运值
	*/
	public class Proto51400903 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Slot 0 holds owned ProtoItem messages, followed by four int32 slots.
		/// </summary>
		public List<ProtoItem> item_list = new List<ProtoItem>();
		public int lack_copper;
		public int lack_bind_copper;
		public int need_gold;
		public int cur_lucky;
		
		public Proto51400903()
		{
			m_field_size = 5;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Existing items are disposed before clearing, so a reset or a new Deserialize gives
			// them back through their own Dispose.
			if (item_list != null && item_list.Count > 0)
			{
				for (int i = 0; i < item_list.Count; ++i)
				{
					item_list[i].Dispose();
				}
				item_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = item_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			lack_copper = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			lack_bind_copper = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			need_gold = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			cur_lucky = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400903>("Proto51400903", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Relinks item_list, which Deserialize leaves out of the slot.
			m_field_list[0].object_value = item_list;
			m_field_list[1].int32_value = lack_copper;
			m_field_list[2].int32_value = lack_bind_copper;
			m_field_list[3].int32_value = need_gold;
			m_field_list[4].int32_value = cur_lucky;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			// The decoded items are moved into item_list one by one; the source list and slot are
			// emptied.
			list = field.object_value as IList; field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; ++i)
				{
					item_list.Add(list[i] as ProtoItem);
				}
				list.Clear();
			}
			// The scalar slots are read after the list, by index.
			field = m_field_list[1];
			lack_copper = field.int32_value;
			field = m_field_list[2];
			lack_bind_copper = field.int32_value;
			field = m_field_list[3];
			need_gold = field.int32_value;
			field = m_field_list[4];
			cur_lucky = field.int32_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 10400302
	 @Name: 
	 @Desc: 
	 @Field: team_side | int32 | | 队伍阵营
	 @Field: team_pos | int32 | | 玩家站位
	*/
	public class Proto10400302 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Two int32 slots, 0 and 1.
		/// </summary>
		public int team_side;
		public int team_pos;
		
		public Proto10400302()
		{
			m_field_size = 2;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			// Both slots and fields return to 0.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			team_side = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			team_pos = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400302>("Proto10400302", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Copied by index; swapping these two lines would swap the two values on the wire.
			m_field_list[0].int32_value = team_side;
			m_field_list[1].int32_value = team_pos;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			// Reads each slot back into its field after unserialize_stream.
			ProtoField field = null;
			field = m_field_list[0];
			team_side = field.int32_value;
			field = m_field_list[1];
			team_pos = field.int32_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 10400303
	 @Name: 
	 @Desc: 
	 @Field: add_hits | int32 | | 体力购买次数
	*/
	public class Proto10400303 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// One int32 slot holding the purchase count.
		/// </summary>
		public int add_hits;
		
		public Proto10400303()
		{
			m_field_size = 1;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			// Resets the single slot and field to 0.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			add_hits = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10400303>("Proto10400303", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// The count reaches the stream only through this copy.
			m_field_list[0].int32_value = add_hits;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			// add_hits stays 0 from reset if the slot was not filled.
			ProtoField field = null;
			field = m_field_list[0];
			add_hits = field.int32_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 80400331
	 @Name: 
	 @Desc: 
	 @Field: left_time | int32 | | 剩余时间
	 @Field: red_score | int32 | | 红方分数
	 @Field: blue_score | int32 | | 绿方分数
	*/
	public class Proto80400331 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Three int32 slots in declaration order: time, then the two scores.
		/// </summary>
		public int left_time;
		public int red_score;
		public int blue_score;
		
		public Proto80400331()
		{
			m_field_size = 3;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			// All three slots are tagged with code 1 and zeroed.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			red_score = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			blue_score = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400331>("Proto80400331", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Slot indexes follow the declaration order of the fields.
			m_field_list[0].int32_value = left_time;
			m_field_list[1].int32_value = red_score;
			m_field_list[2].int32_value = blue_score;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			// Reads the three decoded int32 values back into their fields.
			ProtoField field = null;
			field = m_field_list[0];
			left_time = field.int32_value;
			field = m_field_list[1];
			red_score = field.int32_value;
			field = m_field_list[2];
			blue_score = field.int32_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 80400332
	 @Name: 
	 @Desc: 
	 @Field: add_exp | int32 | | 奖励经验
	 @Field: total_exp | int32 | | 总经验
	*/
	public class Proto80400332 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Two int32 slots; the class applies no check that add_exp and total_exp are related.
		/// </summary>
		public int add_exp;
		public int total_exp;
		
		public Proto80400332()
		{
			m_field_size = 2;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			// Both slots and fields go back to 0.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			add_exp = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			total_exp = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400332>("Proto80400332", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Copies both values just before serialize_stream.
			m_field_list[0].int32_value = add_exp;
			m_field_list[1].int32_value = total_exp;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			// Reads both slots back after unserialize_stream.
			ProtoField field = null;
			field = m_field_list[0];
			add_exp = field.int32_value;
			field = m_field_list[1];
			total_exp = field.int32_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 80400801
	 @Name: 
	 @Desc: 
	 @Field: left_time | int32 | | 剩余时间
	 @Field: vip_type | int32 | | 1普通VIP, 2至尊VIP
	*/
	public class Proto80400801 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Two int32 slots, 0 and 1.
		/// </summary>
		public int left_time;
		public int vip_type;
		
		public Proto80400801()
		{
			m_field_size = 2;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			// Both slots and fields are tagged and zeroed.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			vip_type = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400801>("Proto80400801", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Copied by index before serialize_stream.
			m_field_list[0].int32_value = left_time;
			m_field_list[1].int32_value = vip_type;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			// Reads both values back from their slots.
			ProtoField field = null;
			field = m_field_list[0];
			left_time = field.int32_value;
			field = m_field_list[1];
			vip_type = field.int32_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 51400701
	 @Name: 
	 @Desc: 
	 @Field: cur_label_id | int32 | | 当前称呼ID
	 @Field: permant_label_list | list<int32> | | 永久称呼列表
	 @Field: limit_time_label_list | list<ProtoLimitTimeLabel> | | 限时称呼列表 
	 @Field: prop_list | list<ProtoPairObj> | | 属性类型 属性值(属性类型从1开始)
	 @Field: unshown_list | list<int32> | | 未显示的称号
	*/
	public class Proto51400701 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Five slots: an int32, an int32 list, two owned message lists and a second int32 list.
		/// </summary>
		public int cur_label_id;
		public List<int> permant_label_list = new List<int>();
		public List<ProtoLimitTimeLabel> limit_time_label_list = new List<ProtoLimitTimeLabel>();
		public List<ProtoPairObj> prop_list = new List<ProtoPairObj>();
		public List<int> unshown_list = new List<int>();
		
		public Proto51400701()
		{
			m_field_size = 5;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			cur_label_id = 0;
			field = m_field_list[1];
			// Code 101 int list, linked to permant_label_list when the slot is empty.
			field.field_type = 101;
			permant_label_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = permant_label_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[2];
			// Code 108 message list of ProtoLimitTimeLabel elements, each disposed on reset.
			field.field_type = 108;
			field.field_type_name = "ProtoLimitTimeLabel";
			if (limit_time_label_list != null && limit_time_label_list.Count > 0)
			{
				for (int i = 0; i < limit_time_label_list.Count; ++i)
				{
					limit_time_label_list[i].Dispose();
				}
				limit_time_label_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = limit_time_label_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[3];
			// Second message list, with "ProtoPairObj" as the element name.
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			if (prop_list != null && prop_list.Count > 0)
			{
				for (int i = 0; i < prop_list.Count; ++i)
				{
					prop_list[i].Dispose();
				}
				prop_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = prop_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[4];
			// Last slot, another code 101 int list, handled like slot 1.
			field.field_type = 101;
			unshown_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = unshown_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400701>("Proto51400701", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Scalar and list slots are all refreshed here because Deserialize nulls every list
			// slot.
			m_field_list[0].int32_value = cur_label_id;
			m_field_list[1].object_value = permant_label_list;
			m_field_list[2].object_value = limit_time_label_list;
			m_field_list[3].object_value = prop_list;
			m_field_list[4].object_value = unshown_list;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			cur_label_id = field.int32_value;
			field = m_field_list[1];
			// Int lists are adopted whole, while the two message lists below are copied element by
			// element into the existing field lists.
			permant_label_list = field.object_value as List<int>; field.object_value = null;
			field = m_field_list[2];
			// ProtoLimitTimeLabel items move into limit_time_label_list, and the source list is
			// emptied.
			list = field.object_value as IList; field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; ++i)
				{
					limit_time_label_list.Add(list[i] as ProtoLimitTimeLabel);
				}
				list.Clear();
			}
			field = m_field_list[3];
			// The same move is done for ProtoPairObj items into prop_list.
			list = field.object_value as IList; field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; ++i)
				{
					prop_list.Add(list[i] as ProtoPairObj);
				}
				list.Clear();
			}
			field = m_field_list[4];
			// unshown_list is adopted like permant_label_list, and slot 4 is left null.
			unshown_list = field.object_value as List<int>; field.object_value = null;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 11400702
	 @Name: 
	 @Desc: 
	 @Field: label_id | int32 | | 称呼ID
	*/
	public class Proto11400702 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// One int32 slot holding the requested label id.
		/// </summary>
		public int label_id;
		
		public Proto11400702()
		{
			m_field_size = 1;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			// Zeroes the slot and the field together.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			label_id = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400702>("Proto11400702", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Copied into slot 0 right before serialize_stream.
			m_field_list[0].int32_value = label_id;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			// Reads the decoded id back from slot 0.
			field = m_field_list[0];
			label_id = field.int32_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 51400702
	 @Name: 
	 @Desc: 
	 @Field: label_id | int32 | | 称呼ID, 0为成功, 非0为失败
	*/
	public class Proto51400702 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Same single-slot layout as Proto11400702; the header reads this value as a result code.
		/// </summary>
		public int label_id;
		
		public Proto51400702()
		{
			m_field_size = 1;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			// Zeroes the slot and the field together.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			label_id = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400702>("Proto51400702", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Copied into slot 0 right before serialize_stream.
			m_field_list[0].int32_value = label_id;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			// Reads the result value back from slot 0.
			field = m_field_list[0];
			label_id = field.int32_value;
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 81400701
	 @Name: 
	 @Desc: 
	 @Field: operate | int32 | | 操作 1:激活 2:过期, 非称号 3:失效, 称号 4:永久
	 @Field: label_id | int32 | | 称呼ID
	 @Field: left_time | int32 | | 剩余时间(永久填0)
	 @Field: prop_list | list<ProtoPairObj> | | 属性类型 属性值(属性类型从1开始)
	*/
	public class Proto81400701 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Three int32 slots followed by one owned ProtoPairObj list at slot 3.
		/// </summary>
		public int operate;
		public int label_id;
		public int left_time;
		public List<ProtoPairObj> prop_list = new List<ProtoPairObj>();
		
		public Proto81400701()
		{
			m_field_size = 4;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			operate = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			label_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = 0;
			field = m_field_list[3];
			// Code 108 with "ProtoPairObj"; the old elements are disposed before clearing.
			field.field_type = 108;
			field.field_type_name = "ProtoPairObj";
			if (prop_list != null && prop_list.Count > 0)
			{
				for (int i = 0; i < prop_list.Count; ++i)
				{
					prop_list[i].Dispose();
				}
				prop_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = prop_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81400701>("Proto81400701", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = operate;
			m_field_list[1].int32_value = label_id;
			m_field_list[2].int32_value = left_time;
			// Relinks prop_list, which the last Deserialize left out of the slot.
			m_field_list[3].object_value = prop_list;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			IList list = null;
			field = m_field_list[0];
			operate = field.int32_value;
			field = m_field_list[1];
			label_id = field.int32_value;
			field = m_field_list[2];
			left_time = field.int32_value;
			field = m_field_list[3];
			// The decoded pairs are moved into prop_list, and the source list and slot are
			// emptied.
			list = field.object_value as IList; field.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; ++i)
				{
					prop_list.Add(list[i] as ProtoPairObj);
				}
				list.Clear();
			}
			
		}
		
	}


	//------------------------------
	/**
	 @Code: 11400904
	 @Name: 
	 @Desc: 
	 @Field: is_force_buy | int32 | | 是否强制购买
	*/
	public class Proto11400904 : ProtoMessage, IDisposable, IObjectInPool
	{
		/// <summary>
		/// Same single int32 layout as Proto11400903.
		/// </summary>
		public int is_force_buy;
		
		public Proto11400904()
		{
			m_field_size = 1;
			init_fields();
			
			reset();
		}
		
		public void reset()
		{
			// Zeroes the slot and the field together.
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			is_force_buy = 0;
		}

		/**
		  Dispose
		 */

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400904>("Proto11400904", this);
		}

		/**
		  Serialize
		 */

		public override void Serialize(ProtoWriterStream stream)
		{
			// Copied into slot 0 right before serialize_stream.
			m_field_list[0].int32_value = is_force_buy;
			
			serialize_stream(stream);
		}

		/**
		  Deserialize
		 */

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			// Reads the flag back from slot 0 after unserialize_stream.
			field = m_field_list[0];
			is_force_buy = field.int32_value;
			
		}
		
	}

}
