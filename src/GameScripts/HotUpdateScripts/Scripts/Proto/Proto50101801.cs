/*
 * Eight-slot message mixing int32, int64, a list of ProtoItem and a list of int values. reset
 * gives each slot a type code (1 with int32_value, 2 with int64_value, 108 with an element type
 * name, 101 for the int list) and zeroes or empties it. Serialize points the list slots at the
 * public lists and copies the scalars, while Deserialize moves the read values out of the slots
 * and detaches the list objects from them.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Proto;
namespace Proto
{
	public class Proto50101801 : ProtoMessage , IDisposable , IObjectInPool
	{
		public int left_time;	// 排行倒计时(s)
		public List<ProtoItem> item_list = new List<ProtoItem>();	// 物品列表
		public long start_tick;	// 祭典开始时间的tick
		public long end_tick;	// 祭典结束时间的tick
		public long left_tick;	// 剩余时间的tick(根据此字段倒计时,0表示活动已经结束)
		public int type;	// 1开始, 要显示在小地图; 2结束(如果祭典结束,这个活动类型就不会再发)
		public List<int> cost = new List<int>();	// [按照钻石和金币的顺序 更安全]
		public int baseline;	// 保底积分		
		public Proto50101801()
		{
			m_field_size = 8;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = (int)0;			
			field = m_field_list[1];
			// Code 108 together with field_type_name ProtoItem describes slot 1 as a list of
			// ProtoItem messages.
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Each held ProtoItem is disposed before the list is emptied, so elements from an
			// earlier use are disposed rather than just dropped.
			if (item_list != null && item_list.Count > 0)
			{
				for (int i = 0; i < item_list.Count; i++)
				{
					item_list[i].Dispose();
				}
				item_list.Clear();
			}
			// The first reset binds the slot to item_list; later, if the slot still holds a list,
			// that list is cleared instead of being replaced.
			if (field.object_value == null)
			{
				field.object_value = item_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[2];
			field.field_type = 2;
			field.int64_value = 0;
			start_tick = (long)0;			
			field = m_field_list[3];
			field.field_type = 2;
			field.int64_value = 0;
			end_tick = (long)0;			
			field = m_field_list[4];
			field.field_type = 2;
			field.int64_value = 0;
			left_tick = (long)0;			
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			type = (int)0;			
			field = m_field_list[6];
			field.field_type = 101;
			cost.Clear();
			if (field.object_value == null)
			{
				field.object_value = cost;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			baseline = (int)0;			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50101801", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].int32_value = left_time;
			m_field_list[1].object_value = item_list;
			m_field_list[2].int64_value = start_tick;
			m_field_list[3].int64_value = end_tick;
			m_field_list[4].int64_value = left_tick;
			m_field_list[5].int32_value = type;
			m_field_list[6].object_value = cost;
			m_field_list[7].int32_value = baseline;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList l = null;
			field = m_field_list[0];
			left_time = field.int32_value;
			field = m_field_list[1];
			l = field.object_value as IList;
			// Detaching the list from the slot means the next reset binds it to item_list again.
			field.object_value = null;
			if(l != null)
			{
				for (int i = 0; i < l.Count; i++)
				{
					// Elements that are not ProtoItem are added as null through the as cast.
					item_list.Add(l[i] as ProtoItem);
				}
				l.Clear();
			}
			field = m_field_list[2];
			start_tick = field.int64_value;
			field = m_field_list[3];
			end_tick = field.int64_value;
			field = m_field_list[4];
			left_tick = field.int64_value;
			field = m_field_list[5];
			type = field.int32_value;
			field = m_field_list[6];
			// cost is replaced by the slot's object and becomes null if the slot does not hold a
			// List<int>.
			cost = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[7];
			baseline = field.int32_value;
		}
		
	}
	
}
