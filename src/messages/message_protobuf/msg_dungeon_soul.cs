/*
 * Three pooled message classes move values between public fields and an indexed list of ProtoField
 * slots inherited from ProtoMessage. Each constructor sets the slot count, calls init_fields, then
 * reset, which tags every slot and zeroes it along with its matching field. Serialize copies
 * public fields into their slots before serialize_stream. Deserialize calls reset, then
 * unserialize_stream, then copies slot values back out. Proto50100404 holds a list of ProtoTeamer
 * children and Proto50100702 a nested ProtoPairObj; those children are taken from and handed back
 * to ProtoFactory.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto
{
	public class Proto50100404:ProtoMessage,IDisposable, IObjectInPool
	{
		/// <summary>
		/// reset calls Dispose on every element here, so each ProtoTeamer added to this list goes
		/// back to the factory when the message is reset or deserialized.
		/// </summary>
		public List<ProtoTeamer> role_list = new List<ProtoTeamer>();
		public Proto50100404()
		{
			// Field initializers have already run, so reset below finds role_list non-null and
			// empty; the slot count comes first because reset writes into m_field_list[0].
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			field.field_type_name = "ProtoTeamer";
			// Children are disposed before the clear so they are handed back to the factory rather
			// than dropped; an empty list skips the block.
			if(role_list != null && role_list.Count>0)
			{
				for(int i = 0; i < role_list.Count; i++)
				{
					role_list[i].Dispose();
				}
				role_list.Clear();
			}
			// A slot nulled by Deserialize gets role_list bound to it again; a slot still holding
			// a list, such as role_list after Serialize, is emptied in place instead.
			if(field.object_value == null)
			{
				field.object_value = role_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		public void Dispose()
		{
			// This method only hands the instance to ProtoFactory under the key "Proto50100404";
			// it does not touch role_list itself.
			ProtoFactory.Instance().recycle_instance("Proto50100404", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = role_list;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset first disposes children from an earlier decode, so role_list is empty before
			// the new entries are appended.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList ls = null;
			field = m_field_list[0];
			// The decoded list is detached and the slot nulled, so the next reset rebinds
			// role_list instead of clearing this list.
			ls = field.object_value as IList;
			field.object_value = null;
			if(ls != null)
			{
				for(int i = 0; i < ls.Count; i++)
				{
					// Entries are moved, not shared: ls is cleared after the loop, and an entry of
					// another type is added as null by the as cast.
					role_list.Add(ls[i] as ProtoTeamer);
				}
				ls.Clear();
			}
		}
	}
	/// <summary>
	/// Three scalar slots: role_id as int64 in slot 0 with tag 2, rank_type and rank_index as int32
	/// in slots 1 and 2 with tag 1.
	/// </summary>
	public class Proto10100702:ProtoMessage,IDisposable, IObjectInPool
	{
		public long role_id;
		public int rank_type;
		public int rank_index;
		public Proto10100702()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			rank_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			rank_index = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10100702", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// Indexes must match reset and Deserialize: role_id 0, rank_type 1, rank_index 2; a
			// swapped index would place a value under another slot's tag.
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = rank_type;
			m_field_list[2].int32_value = rank_index;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			rank_type = field.int32_value;
			field = m_field_list[2];
			rank_index = field.int32_value;
		}
	}
	/// <summary>
	/// Twenty-three slots, nearly all int32; int64 values sit at 0 (role_id), 5 (pet_id) and 15
	/// (req_role_id), and slot 18 holds the nested ProtoPairObj.
	/// </summary>
	public class Proto50100702:ProtoMessage,IDisposable, IObjectInPool
	{
		public long role_id;
		public int rank_type;
		public int mounter;
		public int pet_cur_sort;
		public int pet_sort;
		public long pet_id;
		public int label;
		public int weapon;
		public int clothes;
		public int fashion_weapon;
		public int fashion_clothes;
		public int career;
		public int sex;
		public int top_wing_id;
		public int top_wing_level;
		public long req_role_id;
		public int weapon_refine_lvl;
		public int equip_refine_view_index;
		/// <summary>
		/// reset keeps this same object, but Deserialize disposes it and takes the decoded one, so
		/// a reference held elsewhere can go stale after a decode.
		/// </summary>
		public ProtoPairObj fairy_act = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		public int spoor_id;
		public int cloth_shape;
		public int beast_evolve_type;
		public int beast_evolve_lvl;
		public Proto50100702()
		{
			m_field_size = 23;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			rank_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			mounter = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			pet_cur_sort = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			pet_sort = 0;
			field = m_field_list[5];
			field.field_type = 2;
			field.int64_value = 0;
			pet_id = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			label = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			weapon = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			clothes = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_weapon = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_clothes = 0;
			field = m_field_list[11];
			field.field_type = 1;
			field.int32_value = 0;
			career = 0;
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			sex = 0;
			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			top_wing_id = 0;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			top_wing_level = 0;
			field = m_field_list[15];
			field.field_type = 2;
			field.int64_value = 0;
			req_role_id = 0;
			field = m_field_list[16];
			field.field_type = 1;
			field.int32_value = 0;
			weapon_refine_lvl = 0;
			field = m_field_list[17];
			field.field_type = 1;
			field.int32_value = 0;
			equip_refine_view_index = 0;
			field = m_field_list[18];
			// Tag 8 with a type name marks a single nested object; the existing child is reset in
			// place, and a new one comes from the factory only when fairy_act is null.
			field.field_type = 8;
			field.field_type_name = "ProtoPairObj";
			if(fairy_act != null)
			{
				fairy_act.reset();
			}
			else
			{
				fairy_act = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
			}
			field.object_value = this.fairy_act;
			field = m_field_list[19];
			field.field_type = 1;
			field.int32_value = 0;
			spoor_id = 0;
			field = m_field_list[20];
			field.field_type = 1;
			field.int32_value = 0;
			cloth_shape = 0;
			field = m_field_list[21];
			field.field_type = 1;
			field.int32_value = 0;
			beast_evolve_type = 0;
			field = m_field_list[22];
			field.field_type = 1;
			field.int32_value = 0;
			beast_evolve_lvl = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50100702", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = rank_type;
			m_field_list[2].int32_value = mounter;
			m_field_list[3].int32_value = pet_cur_sort;
			m_field_list[4].int32_value = pet_sort;
			m_field_list[5].int64_value = pet_id;
			m_field_list[6].int32_value = label;
			m_field_list[7].int32_value = weapon;
			m_field_list[8].int32_value = clothes;
			m_field_list[9].int32_value = fashion_weapon;
			m_field_list[10].int32_value = fashion_clothes;
			m_field_list[11].int32_value = career;
			m_field_list[12].int32_value = sex;
			m_field_list[13].int32_value = top_wing_id;
			m_field_list[14].int32_value = top_wing_level;
			m_field_list[15].int64_value = req_role_id;
			m_field_list[16].int32_value = weapon_refine_lvl;
			m_field_list[17].int32_value = equip_refine_view_index;
			// Stores the reference to fairy_act, since Deserialize leaves slot 18 null.
			m_field_list[18].object_value = fairy_act;
			m_field_list[19].int32_value = spoor_id;
			m_field_list[20].int32_value = cloth_shape;
			m_field_list[21].int32_value = beast_evolve_type;
			m_field_list[22].int32_value = beast_evolve_lvl;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			rank_type = field.int32_value;
			field = m_field_list[2];
			mounter = field.int32_value;
			field = m_field_list[3];
			pet_cur_sort = field.int32_value;
			field = m_field_list[4];
			pet_sort = field.int32_value;
			field = m_field_list[5];
			pet_id = field.int64_value;
			field = m_field_list[6];
			label = field.int32_value;
			field = m_field_list[7];
			weapon = field.int32_value;
			field = m_field_list[8];
			clothes = field.int32_value;
			field = m_field_list[9];
			fashion_weapon = field.int32_value;
			field = m_field_list[10];
			fashion_clothes = field.int32_value;
			field = m_field_list[11];
			career = field.int32_value;
			field = m_field_list[12];
			sex = field.int32_value;
			field = m_field_list[13];
			top_wing_id = field.int32_value;
			field = m_field_list[14];
			top_wing_level = field.int32_value;
			field = m_field_list[15];
			req_role_id = field.int64_value;
			field = m_field_list[16];
			weapon_refine_lvl = field.int32_value;
			field = m_field_list[17];
			equip_refine_view_index = field.int32_value;
			field = m_field_list[18];
			// The old child goes back to the factory and the decoded object replaces it; nulling
			// the slot makes the next reset bind fairy_act again. If the slot held no
			// ProtoPairObj, fairy_act becomes null and the next reset creates a fresh one.
			if(fairy_act != null)
			{
				fairy_act.Dispose();
			}
			fairy_act = field.object_value as ProtoPairObj;
			field.object_value = null;
			field = m_field_list[19];
			spoor_id = field.int32_value;
			field = m_field_list[20];
			cloth_shape = field.int32_value;
			field = m_field_list[21];
			beast_evolve_type = field.int32_value;
			field = m_field_list[22];
			beast_evolve_lvl = field.int32_value;
		}
	}
}
