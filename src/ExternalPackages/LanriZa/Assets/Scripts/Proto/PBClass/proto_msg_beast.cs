/*
 * Maps one message with nineteen fields, three of them lists, onto the ProtoField slots of the
 * ProtoMessage base. Scalar fields follow the copy-in, copy-out pattern, but list slots hold a
 * reference to a list object rather than a value. The nested message list skill_set is owned by
 * this instance: reset returns each element to the pool, and Deserialize moves the elements from
 * the list the stream produced into skill_set. The two List<int> fields are instead adopted by
 * reference from their slots. Those slots are then set to null so that the next reset binds them
 * again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoBeast  : ProtoMessage, System.IDisposable, IObjectInPool
	{

		public long beast_id;
		public int beast_sort;
		public int basic_attck;
		public int basic_hit;
		public int basic_crit;
		public string beast_name ="";

		public System.Collections.Generic.List<Proto.ProtoBeastSkill> skill_set =new System.Collections.Generic.List<Proto.ProtoBeastSkill>();
		public int beast_pos;
		public int beast_force;
		public int ability;
		public int growth_lvl;
		public int growth_value;

		public System.Collections.Generic.List<int> beast_soul =new System.Collections.Generic.List<int>();

		public System.Collections.Generic.List<int> soul_value =new System.Collections.Generic.List<int>();
		public int beast_level;
		public int color;
		public int combine;
		/// <summary> 在战斗中能否进行保护</summary>
		public int guard;
		/// <summary> 神兽进化的类型  0 不处于进化中  1 进化中——不可合成、可设置为前、可继续升级</summary>
		public int evolve_type;
		public ProtoBeast()
		{
			// This must match the nineteen slot indices, 0 to 18, that reset, Serialize and
			// Deserialize use.
			m_field_size =19;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 2;
			field0.int64_value = 0;
			beast_id =0;
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			beast_sort =0;
		
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			basic_attck =0;
		
			ProtoField field3 = m_field_list[3];
			field3.field_type = 1;
			field3.int32_value = 0;
			basic_hit =0;
		
			ProtoField field4 = m_field_list[4];
			field4.field_type = 1;
			field4.int32_value = 0;
			basic_crit =0;
		
			ProtoField field5 = m_field_list[5];
			field5.field_type = 7;
			field5.string_value = "";
			beast_name = "";
		
			// Slot 6 holds a list of nested messages. Unlike the scalar slots, it also records
			// ProtoBeastSkill as its element type name.
			ProtoField field6 = m_field_list[6];
			field6.field_type = 108;
			field6.field_type_name = "ProtoBeastSkill";
			// Each skill goes back to its pool before the list is cleared. Clearing alone would
			// drop the elements without recycling them.
			if (skill_set != null && skill_set.Count > 0)
			{
				for (int i=0;i<skill_set.Count;i++)
				{
					skill_set[i].Dispose();
				}
				skill_set.Clear();
			}
			// A null slot is bound to skill_set itself. A non-null slot keeps the list it already
			// holds and only empties it; after a Serialize call, that list is skill_set.
			if (field6.object_value == null)		
				field6.object_value = skill_set;
			else
				(field6.object_value as System.Collections.IList).Clear();
		
			ProtoField field7 = m_field_list[7];
			field7.field_type = 1;
			field7.int32_value = 0;
			beast_pos =0;
		
			ProtoField field8 = m_field_list[8];
			field8.field_type = 1;
			field8.int32_value = 0;
			beast_force =0;
		
			ProtoField field9 = m_field_list[9];
			field9.field_type = 1;
			field9.int32_value = 0;
			ability =0;
		
			ProtoField field10 = m_field_list[10];
			field10.field_type = 1;
			field10.int32_value = 0;
			growth_lvl =0;
		
			ProtoField field11 = m_field_list[11];
			field11.field_type = 1;
			field11.int32_value = 0;
			growth_value =0;
		
			ProtoField field12 = m_field_list[12];
			field12.field_type = 101;
			// This uses the same binding rule as slot 6, but int elements need no disposal, so the
			// list is only cleared.
			beast_soul.Clear();
			if (field12.object_value == null)	
				field12.object_value = beast_soul;
			else
				(field12.object_value as System.Collections.IList).Clear();
		
			ProtoField field13 = m_field_list[13];
			field13.field_type = 101;
			soul_value.Clear();
			if (field13.object_value == null)	
				field13.object_value = soul_value;
			else
				(field13.object_value as System.Collections.IList).Clear();
		
			ProtoField field14 = m_field_list[14];
			field14.field_type = 1;
			field14.int32_value = 0;
			beast_level =0;
		
			ProtoField field15 = m_field_list[15];
			field15.field_type = 1;
			field15.int32_value = 0;
			color =0;
		
			ProtoField field16 = m_field_list[16];
			field16.field_type = 1;
			field16.int32_value = 0;
			combine =0;
		
			ProtoField field17 = m_field_list[17];
			field17.field_type = 1;
			field17.int32_value = 0;
			guard =0;
		
			ProtoField field18 = m_field_list[18];
			field18.field_type = 1;
			field18.int32_value = 0;
			evolve_type =0;
		
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoBeast",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = beast_id;
			m_field_list[1].int32_value = beast_sort;
			m_field_list[2].int32_value = basic_attck;
			m_field_list[3].int32_value = basic_hit;
			m_field_list[4].int32_value = basic_crit;
			m_field_list[5].string_value = beast_name;
			// List slots receive the live list object, not a copy, so whatever skill_set,
			// beast_soul and soul_value contain when serialize_stream runs is what gets written.
			m_field_list[6].object_value = skill_set;
			m_field_list[7].int32_value = beast_pos;
			m_field_list[8].int32_value = beast_force;
			m_field_list[9].int32_value = ability;
			m_field_list[10].int32_value = growth_lvl;
			m_field_list[11].int32_value = growth_value;
			m_field_list[12].object_value = beast_soul;
			m_field_list[13].object_value = soul_value;
			m_field_list[14].int32_value = beast_level;
			m_field_list[15].int32_value = color;
			m_field_list[16].int32_value = combine;
			m_field_list[17].int32_value = guard;
			m_field_list[18].int32_value = evolve_type;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			beast_id= field.int64_value;
			field=m_field_list[1];
			beast_sort= field.int32_value;
			field=m_field_list[2];
			basic_attck= field.int32_value;
			field=m_field_list[3];
			basic_hit= field.int32_value;
			field=m_field_list[4];
			basic_crit= field.int32_value;
			field=m_field_list[5];
			beast_name= field.string_value;
			// The stream's list is taken from the slot and the slot is set to null. Each element
			// is then cast to ProtoBeastSkill and appended to skill_set, which reset left empty;
			// an element of another type becomes a null entry. Finally the source list is cleared,
			// so it no longer refers to the moved skills.
			field=m_field_list[6];
			System.Collections.IList ll = null;
			ll= field.object_value as System.Collections.IList;
			field.object_value = null;
			if (ll != null)
			{
				for (int i = 0;i < ll.Count; i++) {skill_set.Add(ll[i] as ProtoBeastSkill );}
				ll.Clear();
			}
			field=m_field_list[7];
			beast_pos= field.int32_value;
			field=m_field_list[8];
			beast_force= field.int32_value;
			field=m_field_list[9];
			ability= field.int32_value;
			field=m_field_list[10];
			growth_lvl= field.int32_value;
			field=m_field_list[11];
			growth_value= field.int32_value;
			field=m_field_list[12];
			// The field takes over the slot's List<int> object instead of copying it, and becomes
			// null if the slot holds anything else. Setting the slot to null afterwards lets the
			// next reset bind the adopted list back in.
			beast_soul= field.object_value as System.Collections.Generic.List<int>;
			field.object_value = null;
			field=m_field_list[13];
			soul_value= field.object_value as System.Collections.Generic.List<int>;
			field.object_value = null;
			field=m_field_list[14];
			beast_level= field.int32_value;
			field=m_field_list[15];
			color= field.int32_value;
			field=m_field_list[16];
			combine= field.int32_value;
			field=m_field_list[17];
			guard= field.int32_value;
			field=m_field_list[18];
			evolve_type= field.int32_value;
		}
	}
}
