/*
 * Defines three pooled messages mapped onto the indexed ProtoField slots of ProtoMessage:
 * ProtoMallList carries a list of ProtoMallItem, and ProtoMallItem carries a nested ProtoPairObj
 * and a List<int>. Serialize copies scalar fields into the slots, and Deserialize copies them back
 * out after reset. Nested messages are owned by their parent: reset recycles them or resets them
 * in place, and Deserialize swaps in the objects the stream produced. The slot is then set to
 * null, so the next reset binds the parent's own object again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoLeagueShop  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int item_id;
		public int buy_num;
		public ProtoLeagueShop()
		{
			m_field_size =2;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			item_id =0;
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			buy_num =0;
		
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoLeagueShop",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = buy_num;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			item_id= field.int32_value;
			field=m_field_list[1];
			buy_num= field.int32_value;
		}
	}
	public class ProtoMallItem  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int item_pos;
		public int item_id;

		/// <summary>
		/// Deserialize replaces this list by reference with the list the stream built, so a
		/// reference a caller took before deserializing no longer tracks this field.
		/// </summary>
		public System.Collections.Generic.List<int> item_type_list =new System.Collections.Generic.List<int>();
		public int money_type;
		public int prime_price;
		public int cur_price;
		public int vip_price;
		public int limit_condt_type;
		/// <summary>
		/// Field initializers run before the constructor body, so this pooled ProtoPairObj already
		/// exists when the constructor's reset reaches slot 8, and there it only needs its own
		/// reset.
		/// </summary>
		public ProtoPairObj limit_condt =ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		public string context ="";
		public int item_bind;
		public int left_item;
		public int max_item;
		/// <summary> 限时商店-拥有数量</summary>
		public int own;
		public ProtoMallItem()
		{
			m_field_size =14;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			item_pos =0;
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			item_id =0;
		
			ProtoField field2 = m_field_list[2];
			field2.field_type = 101;
			item_type_list.Clear();
			if (field2.object_value == null)	
				field2.object_value = item_type_list;
			else
				(field2.object_value as System.Collections.IList).Clear();
		
			ProtoField field3 = m_field_list[3];
			field3.field_type = 1;
			field3.int32_value = 0;
			money_type =0;
		
			ProtoField field4 = m_field_list[4];
			field4.field_type = 1;
			field4.int32_value = 0;
			prime_price =0;
		
			ProtoField field5 = m_field_list[5];
			field5.field_type = 1;
			field5.int32_value = 0;
			cur_price =0;
		
			ProtoField field6 = m_field_list[6];
			field6.field_type = 1;
			field6.int32_value = 0;
			vip_price =0;
		
			ProtoField field7 = m_field_list[7];
			field7.field_type = 1;
			field7.int32_value = 0;
			limit_condt_type =0;
		
			// Slot 8 holds a single nested message with the type name ProtoPairObj. It uses type
			// code 8, not the 108 used for the message lists in this file.
			ProtoField field8 = m_field_list[8];
			field8.field_type = 8;
			field8.field_type_name = "ProtoPairObj";
			// The existing nested object is reset in place, and one is created from the pool only
			// when the field is null. Either way, the object is bound to the slot on every reset.
			if (limit_condt != null) limit_condt.reset();
			else limit_condt = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
			field8.object_value = limit_condt;
		
			ProtoField field9 = m_field_list[9];
			field9.field_type = 7;
			field9.string_value = "";
			context = "";
		
			ProtoField field10 = m_field_list[10];
			field10.field_type = 1;
			field10.int32_value = 0;
			item_bind =0;
		
			ProtoField field11 = m_field_list[11];
			field11.field_type = 1;
			field11.int32_value = 0;
			left_item =0;
		
			ProtoField field12 = m_field_list[12];
			field12.field_type = 1;
			field12.int32_value = 0;
			max_item =0;
		
			ProtoField field13 = m_field_list[13];
			field13.field_type = 1;
			field13.int32_value = 0;
			own =0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoMallItem",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = item_pos;
			m_field_list[1].int32_value = item_id;
			m_field_list[2].object_value = item_type_list;
			m_field_list[3].int32_value = money_type;
			m_field_list[4].int32_value = prime_price;
			m_field_list[5].int32_value = cur_price;
			m_field_list[6].int32_value = vip_price;
			m_field_list[7].int32_value = limit_condt_type;
			// The nested object goes into the slot by reference, so serialize_stream writes its
			// state as it is at the moment of the call.
			m_field_list[8].object_value = limit_condt;
			m_field_list[9].string_value = context;
			m_field_list[10].int32_value = item_bind;
			m_field_list[11].int32_value = left_item;
			m_field_list[12].int32_value = max_item;
			m_field_list[13].int32_value = own;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			item_pos= field.int32_value;
			field=m_field_list[1];
			item_id= field.int32_value;
			field=m_field_list[2];
			// This adopts the slot's List<int> object and sets the slot to null, as ProtoBeast
			// does for its int lists. A slot value that is not a List<int> leaves item_type_list
			// null.
			item_type_list= field.object_value as System.Collections.Generic.List<int>;
			field.object_value = null;
			field=m_field_list[3];
			money_type= field.int32_value;
			field=m_field_list[4];
			prime_price= field.int32_value;
			field=m_field_list[5];
			cur_price= field.int32_value;
			field=m_field_list[6];
			vip_price= field.int32_value;
			field=m_field_list[7];
			limit_condt_type= field.int32_value;
			field=m_field_list[8];
			// The object that reset bound into slot 8 goes back to the pool before the field takes
			// whatever object is now in the slot. The slot is then set to null so the next reset
			// binds limit_condt again.
			if (limit_condt != null) limit_condt.Dispose();
			limit_condt= field.object_value as ProtoPairObj;
			field.object_value = null;
			field=m_field_list[9];
			context= field.string_value;
			field=m_field_list[10];
			item_bind= field.int32_value;
			field=m_field_list[11];
			left_item= field.int32_value;
			field=m_field_list[12];
			max_item= field.int32_value;
			field=m_field_list[13];
			own= field.int32_value;
		}
	}
	/// <summary> 
	/// 店铺的每项商品
	/// </summary>
	public class ProtoMallList  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int shop_type;
		public System.Collections.Generic.List<Proto.ProtoMallItem> Item_list =new System.Collections.Generic.List<Proto.ProtoMallItem>();
		public ProtoMallList()
		{
			m_field_size =2;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			shop_type =0;
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 108;
			field1.field_type_name = "ProtoMallItem";
			// Every ProtoMallItem in Item_list is returned to the pool before the list is cleared,
			// so the list owns its elements.
			if (Item_list != null && Item_list.Count > 0)
			{
				for (int i=0;i<Item_list.Count;i++)
				{
					Item_list[i].Dispose();
				}
				Item_list.Clear();
			}
			if (field1.object_value == null)		
				field1.object_value = Item_list;
			else
				(field1.object_value as System.Collections.IList).Clear();
		
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoMallList",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = shop_type;
			m_field_list[1].object_value = Item_list;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList ll = null;
			field=m_field_list[0];
			shop_type= field.int32_value;
			field=m_field_list[1];
			// The slot is set to null first so that reset can later bind Item_list again. The
			// stream's elements are then moved into Item_list by cast and append, and the source
			// list is cleared.
			ll= field.object_value as System.Collections.IList;
			field.object_value = null;
			if (ll != null)
			{
				for (int i = 0;i < ll.Count; i++) {Item_list.Add(ll[i] as ProtoMallItem );}
				ll.Clear();
			}
		}
	}
}
