/*
 * Carries 27 values, 26 of them 32-bit integers and one list of ProtoHookSkill objects, between
 * public fields and 27 ProtoField slots of the ProtoMessage base. Every scalar takes the plain
 * path: reset zeroes field and slot, Serialize copies field into slot, and Deserialize copies slot
 * into field after reset and unserialize_stream. The skill list in slot 11 is handled by reference
 * instead. reset disposes the pooled skills and clears the list, Serialize lends skill_list to the
 * slot, and Deserialize moves the decoded items into skill_list and detaches the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoHookDetail : ProtoMessage, IDisposable, IObjectInPool
	{
		public int kill_task_monster;
		public int kill_nearby_monster;
		public int auto_pickup;
		public int auto_call_beast;
		public int auto_drug;
		public int auto_drug_blood;
		public int auto_drug_magic;
		public int auto_buy_drug;
		public int stop_hook;
		public int relive_type;
		public int hook_list_index;
		/// <summary>
		/// Owns its ProtoHookSkill items: reset calls Dispose on each one, so a skill taken from
		/// this list must not be kept past the next reset or Deserialize.
		/// </summary>
		public List<ProtoHookSkill> skill_list = new List<ProtoHookSkill>();
		public int kill_other;
		public int auto_drug_blood_beast;
		public int auto_drug_magic_beast;
		public int auto_avoid_boss;
		public int is_hooking;
		public int drug_blood_tick;
		public int drug_magic_tick;
		public int drug_blood_notify_buy;
		public int drug_magic_notify_buy;
		public int auto_back_main;
		public int auto_back_main_blood;
		public int auto_random;
		public int auto_random_blood;
		public int auto_back_main_tick;
		public int auto_random_tick;

		public ProtoHookDetail()
		{
			// 27 slots, indexed 0 to 26 in field declaration order, so skill_list sits at index 11
			// between hook_list_index and kill_other.
			m_field_size = 27;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			kill_task_monster = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			kill_nearby_monster = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			auto_pickup = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			auto_call_beast = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			auto_drug = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			auto_drug_blood = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			auto_drug_magic = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			auto_buy_drug = 0;
			field = m_field_list[8];
			field.field_type = 1;
			field.int32_value = 0;
			stop_hook = 0;
			field = m_field_list[9];
			field.field_type = 1;
			field.int32_value = 0;
			relive_type = 0;
			field = m_field_list[10];
			field.field_type = 1;
			field.int32_value = 0;
			hook_list_index = 0;
			// Slot 11 carries field_type_name as well as its type code, naming ProtoHookSkill, the
			// element type of skill_list; the scalar slots set no name.
			field = m_field_list[11];
			field.field_type = 108;
			field.field_type_name = "ProtoHookSkill";
			// Each skill goes back to the pool through Dispose before the list is emptied;
			// clearing alone would drop them without recycling.
			if (skill_list != null && skill_list.Count > 0) {
				for (int i = 0; i < skill_list.Count; ++i)
				{
					skill_list[i].Dispose();
				}
				skill_list.Clear();
			}
			// A null slot, as left by Deserialize, is pointed back at skill_list so slot and field
			// share one list; a slot already holding a list just has that list emptied.
			if (field.object_value == null) {
				field.object_value = skill_list;
			} else {
				(field.object_value as IList).Clear();
			}
			field = m_field_list[12];
			field.field_type = 1;
			field.int32_value = 0;
			kill_other = 0;
			field = m_field_list[13];
			field.field_type = 1;
			field.int32_value = 0;
			auto_drug_blood_beast = 0;
			field = m_field_list[14];
			field.field_type = 1;
			field.int32_value = 0;
			auto_drug_magic_beast = 0;
			field = m_field_list[15];
			field.field_type = 1;
			field.int32_value = 0;
			auto_avoid_boss = 0;
			field = m_field_list[16];
			field.field_type = 1;
			field.int32_value = 0;
			is_hooking = 0;
			field = m_field_list[17];
			field.field_type = 1;
			field.int32_value = 0;
			drug_blood_tick = 0;
			field = m_field_list[18];
			field.field_type = 1;
			field.int32_value = 0;
			drug_magic_tick = 0;
			field = m_field_list[19];
			field.field_type = 1;
			field.int32_value = 0;
			drug_blood_notify_buy = 0;
			field = m_field_list[20];
			field.field_type = 1;
			field.int32_value = 0;
			drug_magic_notify_buy = 0;
			field = m_field_list[21];
			field.field_type = 1;
			field.int32_value = 0;
			auto_back_main = 0;
			field = m_field_list[22];
			field.field_type = 1;
			field.int32_value = 0;
			auto_back_main_blood = 0;
			field = m_field_list[23];
			field.field_type = 1;
			field.int32_value = 0;
			auto_random = 0;
			field = m_field_list[24];
			field.field_type = 1;
			field.int32_value = 0;
			auto_random_blood = 0;
			field = m_field_list[25];
			field.field_type = 1;
			field.int32_value = 0;
			auto_back_main_tick = 0;
			field = m_field_list[26];
			field.field_type = 1;
			field.int32_value = 0;
			auto_random_tick = 0;
		}

		/// <summary>
		/// Only this object goes to the pool here; the skills in skill_list are disposed by reset,
		/// not by this method.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoHookDetail", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = kill_task_monster;
			m_field_list[1].int32_value = kill_nearby_monster;
			m_field_list[2].int32_value = auto_pickup;
			m_field_list[3].int32_value = auto_call_beast;
			m_field_list[4].int32_value = auto_drug;
			m_field_list[5].int32_value = auto_drug_blood;
			m_field_list[6].int32_value = auto_drug_magic;
			m_field_list[7].int32_value = auto_buy_drug;
			m_field_list[8].int32_value = stop_hook;
			m_field_list[9].int32_value = relive_type;
			m_field_list[10].int32_value = hook_list_index;
			// The slot receives the list reference itself, not a copy, so slot and field share one
			// List during the write.
			m_field_list[11].object_value = skill_list;
			m_field_list[12].int32_value = kill_other;
			m_field_list[13].int32_value = auto_drug_blood_beast;
			m_field_list[14].int32_value = auto_drug_magic_beast;
			m_field_list[15].int32_value = auto_avoid_boss;
			m_field_list[16].int32_value = is_hooking;
			m_field_list[17].int32_value = drug_blood_tick;
			m_field_list[18].int32_value = drug_magic_tick;
			m_field_list[19].int32_value = drug_blood_notify_buy;
			m_field_list[20].int32_value = drug_magic_notify_buy;
			m_field_list[21].int32_value = auto_back_main;
			m_field_list[22].int32_value = auto_back_main_blood;
			m_field_list[23].int32_value = auto_random;
			m_field_list[24].int32_value = auto_random_blood;
			m_field_list[25].int32_value = auto_back_main_tick;
			m_field_list[26].int32_value = auto_random_tick;

			serialize_stream(stream);
		}

		override public void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first so the scalars start at 0 and skill_list starts empty, its old
			// skills already disposed, before decoded items are appended.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			IList tmp_list = null;
			field = m_field_list[0];
			kill_task_monster = field.int32_value;
			field = m_field_list[1];
			kill_nearby_monster = field.int32_value;
			field = m_field_list[2];
			auto_pickup = field.int32_value;
			field = m_field_list[3];
			auto_call_beast = field.int32_value;
			field = m_field_list[4];
			auto_drug = field.int32_value;
			field = m_field_list[5];
			auto_drug_blood = field.int32_value;
			field = m_field_list[6];
			auto_drug_magic = field.int32_value;
			field = m_field_list[7];
			auto_buy_drug = field.int32_value;
			field = m_field_list[8];
			stop_hook = field.int32_value;
			field = m_field_list[9];
			relive_type = field.int32_value;
			field = m_field_list[10];
			hook_list_index = field.int32_value;
			field = m_field_list[11];
			// Take the decoded list out of the slot and null the slot, so the slot keeps no
			// reference to it and the next reset re-links the slot to skill_list.
			tmp_list = field.object_value as IList;
			field.object_value = null;
			// Each decoded item is appended to skill_list by reference, and an item that is not a
			// ProtoHookSkill is added as null by the as cast. tmp_list is then cleared so it stops
			// holding objects skill_list now owns. For example, two decoded skills end up in
			// skill_list, and tmp_list ends up empty.
			if (tmp_list != null) {
				for (int i = 0; i < tmp_list.Count; ++i) {
					skill_list.Add(tmp_list[i] as ProtoHookSkill);
				}
				tmp_list.Clear();
			}
			field = m_field_list[12];
			kill_other = field.int32_value;
			field = m_field_list[13];
			auto_drug_blood_beast = field.int32_value;
			field = m_field_list[14];
			auto_drug_magic_beast = field.int32_value;
			field = m_field_list[15];
			auto_avoid_boss = field.int32_value;
			field = m_field_list[16];
			is_hooking = field.int32_value;
			field = m_field_list[17];
			drug_blood_tick = field.int32_value;
			field = m_field_list[18];
			drug_magic_tick = field.int32_value;
			field = m_field_list[19];
			drug_blood_notify_buy = field.int32_value;
			field = m_field_list[20];
			drug_magic_notify_buy = field.int32_value;
			field = m_field_list[21];
			auto_back_main = field.int32_value;
			field = m_field_list[22];
			auto_back_main_blood = field.int32_value;
			field = m_field_list[23];
			auto_random = field.int32_value;
			field = m_field_list[24];
			auto_random_blood = field.int32_value;
			field = m_field_list[25];
			auto_back_main_tick = field.int32_value;
			field = m_field_list[26];
			auto_random_tick = field.int32_value;

		}
	}
}
