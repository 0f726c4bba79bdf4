/*
 * Holds five int32 values, a list of ProtoEquipPolishStruct and two nested ProtoPairObj objects in
 * eight pooled slots. Slot indexes do not follow declaration order: equip_polish_list is declared
 * first but lives in slot 3, and the two pair objects take slots 4 and 5, ahead of cost_money_type
 * and cost_money_amount in 6 and 7. Serialize points every slot at its field before writing.
 * Deserialize resets and reads the stream, then copies the ints, moves list elements into
 * equip_polish_list and swaps in the decoded pair objects.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto
{
	public class Proto51400619 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoEquipPolishStruct> equip_polish_list = new List<ProtoEquipPolishStruct>();
		public int item_id;
		public int is_special;
		public int luck_num;
		public ProtoPairObj cost_jewel_amount = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		public ProtoPairObj cost_lock_amount = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		public int cost_money_type;
		public int cost_money_amount;
		public Proto51400619()
		{
			// Eight slots, 0 to 7, all addressed directly by reset and both copy methods.
			this.m_field_size = 8;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.item_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.is_special = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.luck_num = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = 108u;
			protoField.field_type_name = "ProtoEquipPolishStruct";
			// Each struct in the list is disposed before the list is emptied. For example, two
			// structs mean two Dispose calls and a Count of 0 afterwards.
			if (this.equip_polish_list != null && this.equip_polish_list.Count > 0)
			{
				for (int i = 0; i < this.equip_polish_list.Count; i++)
				{
					this.equip_polish_list[i].Dispose();
				}
				this.equip_polish_list.Clear();
			}
			// An if/else is used here instead of an early return because slots 4 to 7 still need
			// resetting after it.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.equip_polish_list;
			}
			else
			{
				IList previousList = protoField.object_value as IList;
				previousList.Clear();
			}
			protoField = this.m_field_list[4];
			protoField.field_type = 8u;
			protoField.field_type_name = "ProtoPairObj";
			// Existing pair objects are reset in place. A null one, left by Deserialize when the
			// slot held no ProtoPairObj, is recreated from the factory.
			if (this.cost_jewel_amount != null)
			{
				this.cost_jewel_amount.reset();
			}
			else
			{
				this.cost_jewel_amount = (ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj);
			}
			protoField.object_value = this.cost_jewel_amount;
			protoField = this.m_field_list[5];
			protoField.field_type = 8u;
			protoField.field_type_name = "ProtoPairObj";
			if (this.cost_lock_amount != null)
			{
				this.cost_lock_amount.reset();
			}
			else
			{
				this.cost_lock_amount = (ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj);
			}
			protoField.object_value = this.cost_lock_amount;
			protoField = this.m_field_list[6];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.cost_money_type = 0;
			protoField = this.m_field_list[7];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.cost_money_amount = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400619>("Proto51400619", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.item_id;
			this.m_field_list[1].int32_value = this.is_special;
			this.m_field_list[2].int32_value = this.luck_num;
			this.m_field_list[3].object_value = this.equip_polish_list;
			this.m_field_list[4].object_value = this.cost_jewel_amount;
			this.m_field_list[5].object_value = this.cost_lock_amount;
			this.m_field_list[6].int32_value = this.cost_money_type;
			this.m_field_list[7].int32_value = this.cost_money_amount;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			IList list = null;
			protoField = this.m_field_list[0];
			this.item_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.is_special = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.luck_num = protoField.int32_value;
			protoField = this.m_field_list[3];
			list = (protoField.object_value as IList);
			// The slot is nulled so that the next reset rebinds it to equip_polish_list. The
			// source list is emptied once its elements have been copied into equip_polish_list.
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.equip_polish_list.Add(list[i] as ProtoEquipPolishStruct);
				}
				list.Clear();
			}
			protoField = this.m_field_list[4];
			// Each old pair object is disposed before the decoded one from the slot takes its
			// place, and the slot is cleared afterwards.
			if (this.cost_jewel_amount != null)
			{
				this.cost_jewel_amount.Dispose();
			}
			this.cost_jewel_amount = (protoField.object_value as ProtoPairObj);
			protoField.object_value = null;
			protoField = this.m_field_list[5];
			if (this.cost_lock_amount != null)
			{
				this.cost_lock_amount.Dispose();
			}
			this.cost_lock_amount = (protoField.object_value as ProtoPairObj);
			protoField.object_value = null;
			protoField = this.m_field_list[6];
			this.cost_money_type = protoField.int32_value;
			protoField = this.m_field_list[7];
			this.cost_money_amount = protoField.int32_value;
		}
	}
}
