/*
 * Six-slot message where slot 0 is a list of ProtoItem messages and slots 1 to 5 carry score,
 * item_count, item_rank, score_rank and the int64 left_time; the list comes first in slot order
 * even though score is declared first. reset disposes held items and zeroes the scalars, Serialize
 * fills the slots from the fields, and Deserialize moves the read items into items.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Proto;
namespace Proto
{
	public class Proto50403003 : ProtoMessage , IDisposable , IObjectInPool
	{
		public int score;	// 本次祭典积分
		public List<ProtoItem> items = new List<ProtoItem>();	// 奖励道具
		public int item_count;	// 奖励数量
		public int item_rank;	// 奖励名次排行
		public int score_rank;	// 积分名次排行
		public long left_time;	// 离结束时间剩余时间戳		
		public Proto50403003()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			// Code 108 plus the element name ProtoItem describes slot 0 as a list of that message
			// type.
			field.field_type = 108;
			field.field_type_name = "ProtoItem";
			// Held items are disposed one by one before clearing, since reset runs at construction
			// and at the start of every Deserialize.
			if (items != null && items.Count > 0)
			{
				for (int i = 0; i < items.Count; i++)
				{
					items[i].Dispose();
				}
				items.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = items;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			score = (int)0;			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			item_count = (int)0;			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			item_rank = (int)0;			
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			score_rank = (int)0;			
			field = m_field_list[5];
			// Type code 2 pairs with int64_value for the long left_time.
			field.field_type = 2;
			field.int64_value = 0;
			left_time = (long)0;			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50403003", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = items;
			m_field_list[1].int32_value = score;
			m_field_list[2].int32_value = item_count;
			m_field_list[3].int32_value = item_rank;
			m_field_list[4].int32_value = score_rank;
			m_field_list[5].int64_value = left_time;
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
			// The slot is emptied after its list is taken, so the next reset binds it back to
			// items.
			field.object_value = null;
			if(l != null)
			{
				for (int i = 0; i < l.Count; i++)
				{
					items.Add(l[i] as ProtoItem);
				}
				l.Clear();
			}
			field = m_field_list[1];
			score = field.int32_value;
			field = m_field_list[2];
			item_count = field.int32_value;
			field = m_field_list[3];
			item_rank = field.int32_value;
			field = m_field_list[4];
			score_rank = field.int32_value;
			field = m_field_list[5];
			left_time = field.int64_value;
		}
		
	}
	
}
