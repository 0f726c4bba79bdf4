/*
 * Defines an item message and the equipment message it embeds, both pooled through ProtoFactory.
 * Besides scalar slots they hold nested messages, a list of Int32 values, and, in ProtoEquip,
 * lists of ProtoPairObj messages. Serialize points each slot at the live field or list;
 * Deserialize resets, decodes into the slots, then takes what the slots hold and nulls them. Child
 * messages that a decode replaces are disposed back to the factory rather than dropped.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Proto;

namespace Proto
{
	public class ProtoItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 index;
		public Int32 id;
		public Int32 amount;
		public Int32 bind;
		/// <summary>
		/// Child messages come from ProtoFactory at construction; reset creates a new one only when
		/// a field has become null.
		/// </summary>
		public ProtoEquip equipment = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip;
		public ProtoTreasure treausure = ProtoFactory.Instance().create_instance("ProtoTreasure") as ProtoTreasure;
		public Int32 use_times;
		public Int64 use_tick;
		public Int32 new_tag;
		public Int64 unique_id;
		public List<Int32> ma_additionals = new List<Int32>();
		public ProtoTreasure suppress_treasure = ProtoFactory.Instance().create_instance("ProtoTreasure") as ProtoTreasure;
		public ProtoTreasure suppress_file = ProtoFactory.Instance().create_instance("ProtoTreasure") as ProtoTreasure;
		public ProtoItem()
		{
			// Thirteen slots: reset indexes m_field_list up to 12, so it runs after init_fields.
			this.m_field_size = 13;
			init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField f;
			f = m_field_list[0];
      f.field_type = 1;
			f.int32_value = 0;
			this.index = 0;

			f = m_field_list[1];
      f.field_type = 1;
			f.int32_value = 0;
			this.id = 0;

			f = m_field_list[2];
      f.field_type = 1;
			f.int32_value = 0;
			this.amount = 0;

			f = m_field_list[3];
      f.field_type = 1;
			f.int32_value = 0;
			this.bind = 0;

			f = m_field_list[4];
      f.field_type = 8;
			f.field_type_name = "ProtoEquip";
			if(this.equipment != null){ this.equipment.reset(); } else { this.equipment = ProtoFactory.Instance().create_instance("ProtoEquip") as ProtoEquip; }
			f.object_value = this.equipment;

			f = m_field_list[5];
      f.field_type = 8;
			f.field_type_name = "ProtoTreasure";
			if(this.treausure != null){ this.treausure.reset(); } else { this.treausure = ProtoFactory.Instance().create_instance("ProtoTreasure") as ProtoTreasure; }
			f.object_value = this.treausure;

			f = m_field_list[6];
      f.field_type = 1;
			f.int32_value = 0;
			this.use_times = 0;

			f = m_field_list[7];
      f.field_type = 2;
			f.int64_value = 0;
			this.use_tick = 0;

			f = m_field_list[8];
      f.field_type = 1;
			f.int32_value = 0;
			this.new_tag = 0;

			f = m_field_list[9];
      f.field_type = 2;
			f.int64_value = 0;
			this.unique_id = 0;

			f = m_field_list[10];
      f.field_type = 101;
			// The slot is given ma_additionals only when it holds no object; otherwise the list it
			// already holds is cleared, so the slot and ma_additionals may be different list
			// objects until Serialize reassigns the slot.
			this.ma_additionals.Clear();
			if(f.object_value == null){ f.object_value = ma_additionals; } else { (f.object_value as IList).Clear(); }

			f = m_field_list[11];
      f.field_type = 8;
			f.field_type_name = "ProtoTreasure";
			if(this.suppress_treasure != null){ this.suppress_treasure.reset(); } else { this.suppress_treasure = ProtoFactory.Instance().create_instance("ProtoTreasure") as ProtoTreasure; }
			f.object_value = this.suppress_treasure;

			f = m_field_list[12];
      f.field_type = 8;
			f.field_type_name = "ProtoTreasure";
			if(this.suppress_file != null){ this.suppress_file.reset(); } else { this.suppress_file = ProtoFactory.Instance().create_instance("ProtoTreasure") as ProtoTreasure; }
			f.object_value = this.suppress_file;

		}
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoItem>("ProtoItem", this);
    }
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.index;
			this.m_field_list[1].int32_value = this.id;
			this.m_field_list[2].int32_value = this.amount;
			this.m_field_list[3].int32_value = this.bind;
			// Slots get references to the live child messages and lists, so serialize_stream reads
			// their current contents without copying.
			this.m_field_list[4].object_value = this.equipment;
			this.m_field_list[5].object_value = this.treausure;
			this.m_field_list[6].int32_value = this.use_times;
			this.m_field_list[7].int64_value = this.use_tick;
			this.m_field_list[8].int32_value = this.new_tag;
			this.m_field_list[9].int64_value = this.unique_id;
			this.m_field_list[10].object_value = this.ma_additionals;
			this.m_field_list[11].object_value = this.suppress_treasure;
			this.m_field_list[12].object_value = this.suppress_file;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField f = null;
			f = m_field_list[0];
			this.index = f.int32_value;
			f = m_field_list[1];
			this.id = f.int32_value;
			f = m_field_list[2];
			this.amount = f.int32_value;
			f = m_field_list[3];
			this.bind = f.int32_value;
			f = m_field_list[4];
			// The old child is returned to the factory before the decoded instance from the slot
			// takes its place; nulling the slot leaves this field as the only holder within this
			// message.
			if(this.equipment != null ){(this.equipment as ProtoEquip).Dispose();};
			this.equipment = f.object_value as ProtoEquip;
			f.object_value = null;
			f = m_field_list[5];
			if(this.treausure != null ){(this.treausure as ProtoTreasure).Dispose();};
			this.treausure = f.object_value as ProtoTreasure;
			f.object_value = null;
			f = m_field_list[6];
			this.use_times = f.int32_value;
			f = m_field_list[7];
			this.use_tick = f.int64_value;
			f = m_field_list[8];
			this.new_tag = f.int32_value;
			f = m_field_list[9];
			this.unique_id = f.int64_value;
			f = m_field_list[10];
			// The decoded list replaces ma_additionals outright and the slot is nulled, so the
			// next reset finds the slot empty and gives it this list again.
			this.ma_additionals = f.object_value as List<Int32>;
			f.object_value = null;
			f = m_field_list[11];
			if(this.suppress_treasure != null ){(this.suppress_treasure as ProtoTreasure).Dispose();};
			this.suppress_treasure = f.object_value as ProtoTreasure;
			f.object_value = null;
			f = m_field_list[12];
			if(this.suppress_file != null ){(this.suppress_file as ProtoTreasure).Dispose();};
			this.suppress_file = f.object_value as ProtoTreasure;
			f.object_value = null;
		}
	}
	/// <summary>
	/// ProtoItem holds one of these in its equipment field and disposes it whenever a decode
	/// replaces it.
	/// </summary>
	public class ProtoEquip : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 refine_level;
		public ProtoFashionInfo fashion_info = ProtoFactory.Instance().create_instance("ProtoFashionInfo") as ProtoFashionInfo;
		public Int32 refine_degree;
		public Int32 luck_value;
		public List<Int32> jewel_list = new List<Int32>();
		public ProtoEquipPolish base_polish = ProtoFactory.Instance().create_instance("ProtoEquipPolish") as ProtoEquipPolish;
		public ProtoEquipPolishStruct extras_attr = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct;
		public List<ProtoPairObj> jewel_lists = new List<ProtoPairObj>();
		public ProtoPairObj special_jewel = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		public List<ProtoPairObj> special_jewels = new List<ProtoPairObj>();
		/// <summary>
		/// reset touches slots 0 to 9 of m_field_list, which init_fields must already have built.
		/// </summary>
		public ProtoEquip()
		{
			this.m_field_size = 10;
			init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField f;
			f = m_field_list[0];
      f.field_type = 1;
			f.int32_value = 0;
			this.refine_level = 0;

			f = m_field_list[1];
      f.field_type = 8;
			f.field_type_name = "ProtoFashionInfo";
			if(this.fashion_info != null){ this.fashion_info.reset(); } else { this.fashion_info = ProtoFactory.Instance().create_instance("ProtoFashionInfo") as ProtoFashionInfo; }
			f.object_value = this.fashion_info;

			f = m_field_list[2];
      f.field_type = 1;
			f.int32_value = 0;
			this.refine_degree = 0;

			f = m_field_list[3];
      f.field_type = 1;
			f.int32_value = 0;
			this.luck_value = 0;

			f = m_field_list[4];
      f.field_type = 101;
			this.jewel_list.Clear();
			if(f.object_value == null){ f.object_value = jewel_list; } else { (f.object_value as IList).Clear(); }

			f = m_field_list[5];
      f.field_type = 8;
			f.field_type_name = "ProtoEquipPolish";
			if(this.base_polish != null){ this.base_polish.reset(); } else { this.base_polish = ProtoFactory.Instance().create_instance("ProtoEquipPolish") as ProtoEquipPolish; }
			f.object_value = this.base_polish;

			f = m_field_list[6];
      f.field_type = 8;
			f.field_type_name = "ProtoEquipPolishStruct";
			if(this.extras_attr != null){ this.extras_attr.reset(); } else { this.extras_attr = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct; }
			f.object_value = this.extras_attr;

			f = m_field_list[7];
      f.field_type = 108;
      f.field_type_name = "ProtoPairObj";
			// Each ProtoPairObj in jewel_lists is disposed back to ProtoFactory before the list is
			// cleared, because the list holds its elements as owned messages.
			if(this.jewel_lists != null && this.jewel_lists.Count > 0) { for(Int32 i=0; i < this.jewel_lists.Count; i++) { this.jewel_lists[i].Dispose();} this.jewel_lists.Clear(); }
			// As with the Int32 list, a slot that already holds a list keeps it and only that list
			// is cleared, so decoding starts from an empty list.
			if(f.object_value == null){ f.object_value = jewel_lists; } else { (f.object_value as IList).Clear(); }

			f = m_field_list[8];
      f.field_type = 8;
			f.field_type_name = "ProtoPairObj";
			if(this.special_jewel != null){ this.special_jewel.reset(); } else { this.special_jewel = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj; }
			f.object_value = this.special_jewel;

			f = m_field_list[9];
      f.field_type = 108;
      f.field_type_name = "ProtoPairObj";
			if(this.special_jewels != null && this.special_jewels.Count > 0) { for(Int32 i=0; i < this.special_jewels.Count; i++) { this.special_jewels[i].Dispose();} this.special_jewels.Clear(); }
			if(f.object_value == null){ f.object_value = special_jewels; } else { (f.object_value as IList).Clear(); }

		}
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoEquip>("ProtoEquip", this);
    }
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.refine_level;
			this.m_field_list[1].object_value = this.fashion_info;
			this.m_field_list[2].int32_value = this.refine_degree;
			this.m_field_list[3].int32_value = this.luck_value;
			this.m_field_list[4].object_value = this.jewel_list;
			this.m_field_list[5].object_value = this.base_polish;
			this.m_field_list[6].object_value = this.extras_attr;
			this.m_field_list[7].object_value = this.jewel_lists;
			this.m_field_list[8].object_value = this.special_jewel;
			this.m_field_list[9].object_value = this.special_jewels;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField f = null;
			// l holds each decoded message list while its elements are appended to the matching
			// field list.
			IList l=null;
			f = m_field_list[0];
			this.refine_level = f.int32_value;
			f = m_field_list[1];
			if(this.fashion_info != null ){(this.fashion_info as ProtoFashionInfo).Dispose();};
			this.fashion_info = f.object_value as ProtoFashionInfo;
			f.object_value = null;
			f = m_field_list[2];
			this.refine_degree = f.int32_value;
			f = m_field_list[3];
			this.luck_value = f.int32_value;
			f = m_field_list[4];
			// The decoded Int32 list replaces jewel_list and the slot is nulled, the same handoff
			// ProtoItem uses for ma_additionals.
			this.jewel_list = f.object_value as List<Int32>;
			f.object_value = null;
			f = m_field_list[5];
			if(this.base_polish != null ){(this.base_polish as ProtoEquipPolish).Dispose();};
			this.base_polish = f.object_value as ProtoEquipPolish;
			f.object_value = null;
			f = m_field_list[6];
			if(this.extras_attr != null ){(this.extras_attr as ProtoEquipPolishStruct).Dispose();};
			this.extras_attr = f.object_value as ProtoEquipPolishStruct;
			f.object_value = null;
			f = m_field_list[7];
      // The slot is nulled before copying so the next reset hands it jewel_lists again; each
      // element is appended as ProtoPairObj, where an element of another type would be added as
      // null, and l is then cleared.
      l = f.object_value as IList;
      f.object_value = null;
			if(l != null) { for(Int32 i=0; i < l.Count; i++) { jewel_lists.Add( l[i] as ProtoPairObj);} l.Clear(); }
			f = m_field_list[8];
			if(this.special_jewel != null ){(this.special_jewel as ProtoPairObj).Dispose();};
			this.special_jewel = f.object_value as ProtoPairObj;
			f.object_value = null;
			f = m_field_list[9];
      l = f.object_value as IList;
      f.object_value = null;
			// special_jewels is filled the same way; reset has already disposed and cleared its
			// old elements, so only decoded ones end up in it.
			if(l != null) { for(Int32 i=0; i < l.Count; i++) { special_jewels.Add( l[i] as ProtoPairObj);} l.Clear(); }
		}
	}
}
