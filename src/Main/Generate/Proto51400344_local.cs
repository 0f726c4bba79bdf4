///Auto generate, don't modify!!!
using System;
using System.Collections.Generic;

namespace Proto
{
	///
	///循环上交回复
	///
	public class Proto51400344 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///额外的经验
		///
		public int extra_exp;
		///
		///物品额外的奖励
		///
		public List<ProtoItem> extra_item = new List<ProtoItem>();
		///
		///当前额外元宝数
		///
		public ProtoMoney fast_gold = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		///
		///当前任务索引
		///
		public int routine_task_index;
		///
		///总的循环任务数量
		///
		public int total_routine_size;
		///
		///任务数据
		///
		public ProtoTaskInfo routine_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
		///
		///双倍奖励
		///
		public ProtoMoney double_award_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		///
		///任务额外金钱
		///
		public ProtoMoney extra_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		///
		///任务完成金钱奖励
		///
		public ProtoMoney task_award_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
		///
		///任务经验奖励
		///
		public int task_award_exp;
		/// <summary>
		/// Reward item list sent in slot 10; reset disposes each item it holds and Deserialize
		/// refills it from the slot, so the list owns its ProtoItem elements.
		/// </summary>
		public List<ProtoItem> task_award_item = new List<ProtoItem>();

		public Proto51400344()
		{
			// Eleven slots, 0 to 10, mixing INT fields, OBJECT fields (ProtoMoney, ProtoTaskInfo)
			// and ARRAY_OBJECT fields of ProtoItem.
			m_field_size = 11;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			extra_exp = (int)0;

			protoField = m_field_list[1];
			// List slots record the element type name ProtoItem next to ARRAY_OBJECT, and OBJECT
			// slots record ProtoMoney or ProtoTaskInfo; these names are the only per-slot type
			// information set here besides the tag.
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.ARRAY_OBJECT;
			protoField.field_type_name = "ProtoItem";
			// Each old item is Disposed before the list is cleared, so a caller holding an item
			// taken from extra_item must not use it after reset or Deserialize.
			if(extra_item != null && extra_item.Count > 0)
			{
				for(int i = 0; i < extra_item.Count; i++)
				{
					extra_item[i].Dispose();
				}
				extra_item.Clear();
			}
			// After Deserialize the slot's object_value is null, so the next reset points it back
			// at extra_item; otherwise the list already in the slot is cleared, e.g. a slot list
			// holding 3 items becomes empty.
			if(protoField.object_value == null)
			{
				protoField.object_value = extra_item;
			}
			else
			{
				var list_value = (protoField.object_value as System.Collections.IList);
				list_value.Clear();
			}

			protoField = m_field_list[2];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.OBJECT;
			protoField.field_type_name = "ProtoMoney";
			// The nested object is reset in place when present and is created through ProtoFactory
			// only when null, which happens after Deserialize found no ProtoMoney in slot 2.
			if(fast_gold != null)
			{
				fast_gold.reset();
			}
			else
			{
				fast_gold = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			// The slot is pointed at the current fast_gold every time, because Deserialize sets it
			// to null.
			protoField.object_value = fast_gold;

			protoField = m_field_list[3];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			routine_task_index = (int)0;

			protoField = m_field_list[4];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			total_routine_size = (int)0;

			protoField = m_field_list[5];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.OBJECT;
			protoField.field_type_name = "ProtoTaskInfo";
			if(routine_task != null)
			{
				routine_task.reset();
			}
			else
			{
				routine_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
			}
			protoField.object_value = routine_task;

			protoField = m_field_list[6];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.OBJECT;
			protoField.field_type_name = "ProtoMoney";
			if(double_award_money != null)
			{
				double_award_money.reset();
			}
			else
			{
				double_award_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			protoField.object_value = double_award_money;

			protoField = m_field_list[7];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.OBJECT;
			protoField.field_type_name = "ProtoMoney";
			if(extra_money != null)
			{
				extra_money.reset();
			}
			else
			{
				extra_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			protoField.object_value = extra_money;

			protoField = m_field_list[8];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.OBJECT;
			protoField.field_type_name = "ProtoMoney";
			if(task_award_money != null)
			{
				task_award_money.reset();
			}
			else
			{
				task_award_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
			}
			protoField.object_value = task_award_money;

			protoField = m_field_list[9];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			task_award_exp = (int)0;

			protoField = m_field_list[10];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.ARRAY_OBJECT;
			protoField.field_type_name = "ProtoItem";
			if(task_award_item != null && task_award_item.Count > 0)
			{
				for(int i = 0; i < task_award_item.Count; i++)
				{
					task_award_item[i].Dispose();
				}
				task_award_item.Clear();
			}
			if(protoField.object_value == null)
			{
				protoField.object_value = task_award_item;
			}
			else
			{
				var list_value = (protoField.object_value as System.Collections.IList);
				list_value.Clear();
			}
		}

		public void Dispose()
		{
			// Only this message is handed to recycle_instance; the nested ProtoMoney and
			// ProtoTaskInfo objects and the ProtoItem elements are not disposed by this method.
			ProtoFactory.Instance().recycle_instance("Proto51400344", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Object and list slots are reassigned here as well as the int ones, because
			// Deserialize leaves them null; without this, serialize_stream would see null in slots
			// 1, 2, 5 to 8 and 10 after a Deserialize.
			m_field_list[0].int32_value = extra_exp;
			m_field_list[1].object_value = extra_item;
			m_field_list[2].object_value = fast_gold;
			m_field_list[3].int32_value = routine_task_index;
			m_field_list[4].int32_value = total_routine_size;
			m_field_list[5].object_value = routine_task;
			m_field_list[6].object_value = double_award_money;
			m_field_list[7].object_value = extra_money;
			m_field_list[8].object_value = task_award_money;
			m_field_list[9].int32_value = task_award_exp;
			m_field_list[10].object_value = task_award_item;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset disposes the list items and resets the nested objects before
			// unserialize_stream fills the slots.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;

			{
				protoField = m_field_list[0];
				extra_exp = protoField.int32_value;
			}

			{
				protoField = m_field_list[1];
				// The decoded list is detached from the slot (the slot is set to null) and its
				// elements are moved into extra_item one by one; as ProtoItem turns an element of
				// any other type into a null entry. The decoded list is then emptied so no item is
				// held by two lists.
				var object_value = protoField.object_value as System.Collections.IList;
				protoField.object_value = null;
				if(object_value != null)
				{
					for(int i = 0; i < object_value.Count; i++)
					{
						extra_item.Add(object_value[i] as ProtoItem);
					}
					object_value.Clear();
				}
			}

			{
				protoField = m_field_list[2];
				// The previous fast_gold is Disposed before the slot's object replaces it, so a
				// reference taken before Deserialize points at an instance already passed back to
				// the factory.
				if(fast_gold != null)
				{
					fast_gold.Dispose();
				}
				// as ProtoMoney yields null when the slot holds nothing or another type, and
				// fast_gold then stays null until the next reset creates one; nulling the slot
				// leaves this field as the only holder.
				fast_gold = protoField.object_value as ProtoMoney;
				protoField.object_value = null;
			}

			{
				protoField = m_field_list[3];
				routine_task_index = protoField.int32_value;
			}

			{
				protoField = m_field_list[4];
				total_routine_size = protoField.int32_value;
			}

			{
				// The same hand-over as slot 2, for the ProtoTaskInfo in slot 5.
				protoField = m_field_list[5];
				if(routine_task != null)
				{
					routine_task.Dispose();
				}
				routine_task = protoField.object_value as ProtoTaskInfo;
				protoField.object_value = null;
			}

			{
				protoField = m_field_list[6];
				if(double_award_money != null)
				{
					double_award_money.Dispose();
				}
				double_award_money = protoField.object_value as ProtoMoney;
				protoField.object_value = null;
			}

			{
				protoField = m_field_list[7];
				if(extra_money != null)
				{
					extra_money.Dispose();
				}
				extra_money = protoField.object_value as ProtoMoney;
				protoField.object_value = null;
			}

			{
				protoField = m_field_list[8];
				if(task_award_money != null)
				{
					task_award_money.Dispose();
				}
				task_award_money = protoField.object_value as ProtoMoney;
				protoField.object_value = null;
			}

			{
				protoField = m_field_list[9];
				task_award_exp = protoField.int32_value;
			}

			{
				// The same move as slot 1, into task_award_item.
				protoField = m_field_list[10];
				var object_value = protoField.object_value as System.Collections.IList;
				protoField.object_value = null;
				if(object_value != null)
				{
					for(int i = 0; i < object_value.Count; i++)
					{
						task_award_item.Add(object_value[i] as ProtoItem);
					}
					object_value.Clear();
				}
			}
		}
	}
}
