/*
 * Five-slot message with two ProtoFairyAct lists, fairy_info in slot 0 and skill_info in slot 4,
 * around three int32 values in slots 1 to 3. reset disposes any held ProtoFairyAct entries and
 * binds each list to its slot, Serialize refreshes all slots from the fields, and Deserialize
 * copies the read entries from each slot list into the public lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Proto;
namespace Proto
{
	public class Proto51401707 : ProtoMessage , IDisposable , IObjectInPool
	{
		public List<ProtoFairyAct> fairy_info = new List<ProtoFairyAct>();	// 精灵信息
		public int pre_act_id;	// 上一个活动id
		public int select_icon;	// 特效id
		public int drug_used;	// 已使用药品个数
		public List<ProtoFairyAct> skill_info = new List<ProtoFairyAct>();	// 任务技能信息		
		public Proto51401707()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoFairyAct";
			// Entries are disposed before Clear so a reused instance releases its previous
			// entries.
			if (fairy_info != null && fairy_info.Count > 0)
			{
				for (int i = 0; i < fairy_info.Count; i++)
				{
					fairy_info[i].Dispose();
				}
				fairy_info.Clear();
			}
			// Only an empty slot is bound to fairy_info; a slot still holding a list has that list
			// cleared instead.
			if (field.object_value == null)
			{
				field.object_value = fairy_info;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pre_act_id = (int)0;			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			select_icon = (int)0;			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			drug_used = (int)0;			
			// Slot 4 repeats the slot 0 handling for skill_info with the same element type name.
			field = m_field_list[4];
			field.field_type = 108;
			field.field_type_name = "ProtoFairyAct";
			if (skill_info != null && skill_info.Count > 0)
			{
				for (int i = 0; i < skill_info.Count; i++)
				{
					skill_info[i].Dispose();
				}
				skill_info.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = skill_info;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401707", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = fairy_info;
			m_field_list[1].int32_value = pre_act_id;
			m_field_list[2].int32_value = select_icon;
			m_field_list[3].int32_value = drug_used;
			m_field_list[4].object_value = skill_info;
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
			// Nulling the slot hands the list over to fairy_info and makes the next reset bind it
			// again.
			field.object_value = null;
			if(l != null)
			{
				for (int i = 0; i < l.Count; i++)
				{
					fairy_info.Add(l[i] as ProtoFairyAct);
				}
				l.Clear();
			}
			field = m_field_list[1];
			pre_act_id = field.int32_value;
			field = m_field_list[2];
			select_icon = field.int32_value;
			field = m_field_list[3];
			drug_used = field.int32_value;
			field = m_field_list[4];
			// The same transfer for skill_info; l is reused, and the taken list is cleared after
			// copying.
			l = field.object_value as IList;
			field.object_value = null;
			if(l != null)
			{
				for (int i = 0; i < l.Count; i++)
				{
					skill_info.Add(l[i] as ProtoFairyAct);
				}
				l.Clear();
			}
		}
		
	}
	
}
