/*
 * Message with type1, type2, a List<int> item_index_list and left_time in slots 0 to 3; the int
 * list slot gets type code 101 and is bound to item_index_list on reset, and Deserialize swaps the
 * public list for the one left in the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Proto;
namespace Proto
{
	public class Proto50101802 : ProtoMessage , IDisposable , IObjectInPool
	{
		public int type1;	// 一级菜单类型
		public int type2;	// 二级菜单类型(type1为1此值才有效)
		public List<int> item_index_list = new List<int>();	// 物品列表对应的索引
		public int left_time;	// 剩余时间(s)		
		public Proto50101802()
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
			type1 = (int)0;			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			type2 = (int)0;			
			field = m_field_list[2];
			field.field_type = 101;
			// Emptied before binding so a reused instance starts with no indexes.
			item_index_list.Clear();
			if (field.object_value == null)
			{
				field.object_value = item_index_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			left_time = (int)0;			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50101802", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].int32_value = type1;
			m_field_list[1].int32_value = type2;
			// Re-pointing the slot is needed because Deserialize sets it to null.
			m_field_list[2].object_value = item_index_list;
			m_field_list[3].int32_value = left_time;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type1 = field.int32_value;
			field = m_field_list[1];
			type2 = field.int32_value;
			field = m_field_list[2];
			// Takes over the slot's list rather than copying it; an object that is not a List<int>
			// yields null here.
			item_index_list = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[3];
			left_time = field.int32_value;
		}
		
	}
	
}
