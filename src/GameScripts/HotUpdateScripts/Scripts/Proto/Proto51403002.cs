/*
 * Message carrying one list of SecretTShopItem entries in slot 0, typed 108 with that element
 * name; reset disposes and empties the list, Serialize points the slot at it, and Deserialize
 * copies the read entries into shop_items.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Proto;
namespace Proto
{
	public class Proto51403002 : ProtoMessage , IDisposable , IObjectInPool
	{
		public List<SecretTShopItem> shop_items = new List<SecretTShopItem>();	// 神秘商店物品		
		public Proto51403002()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "SecretTShopItem";
			// Disposing each entry before Clear covers both construction, where the list is empty,
			// and Deserialize, which resets first.
			if (shop_items != null && shop_items.Count > 0)
			{
				for (int i = 0; i < shop_items.Count; i++)
				{
					shop_items[i].Dispose();
				}
				shop_items.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = shop_items;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51403002", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = shop_items;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList l = null;
			field = m_field_list[0];
			l = field.object_value as IList;
			field.object_value = null;
			if(l != null)
			{
				for (int i = 0; i < l.Count; i++)
				{
					// Entries of another type are added as null by the as cast.
					shop_items.Add(l[i] as SecretTShopItem);
				}
				l.Clear();
			}
		}
		
	}
	
}
