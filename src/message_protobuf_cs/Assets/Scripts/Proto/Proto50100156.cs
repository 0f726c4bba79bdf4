/*
 * Packs a large role record into 67 indexed field slots: ids, names, int stats, three object
 * lists, two nested messages and twenty double-valued elemental bounds. The constructor sizes and
 * builds the slots, then reset types and zeroes each one. Serialize copies every public field into
 * its slot by index before writing. Deserialize resets, reads the stream into the slots, then
 * copies scalars back, moves decoded list rows into the class's own lists, and swaps in the
 * decoded nested messages. Every method relies on the same index-to-field mapping, so slot n must
 * mean the same field in reset, Serialize and Deserialize.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
public class Proto50100156 : ProtoMessage, IDisposable, IObjectInPool
{
	public long role_id;
	public long league_id;
	/// <summary>
	/// Both names default to "", matching the empty strings reset writes into string slots 2 and 3.
	/// </summary>
	public string role_name = "";
	public string league_name = "";
	public int level;
	public int career;
	public int vip_status;
	public int fight_force;
	public int max_blood;
	public int attack;
	public int defence;
	public int crit;
	public int toughness;
	public int hit;
	public int dodge;
	public int label;
	public int fashion_weapon;
	public int fashion_clothes;
	public int weapon;
	public int clothes;
	public int is_on_mount;
	public int mount_shape;
	public int cur_pet_sort;
	/// <summary>
	/// equip_list, skill_list and suit_info own their elements: reset calls Dispose on each element
	/// before clearing the list.
	/// </summary>
	public List<ProtoItem> equip_list = new List<ProtoItem>();
	public List<ProtoSkill> skill_list = new List<ProtoSkill>();
	public int sex;
	public long checker_id;
	public int top_wing_id;
	public int top_wing_level;
	public int op_type;
	public int attack_lower;
	public int attack_upper;
	public int defence_lower;
	public int defence_upper;
	public int lucky;
	public int killing_value;
	/// <summary>
	/// Created through ProtoFactory at construction; reset later reuses this instance by calling
	/// its reset, creating a new one only if the field is null.
	/// </summary>
	public ProtoRefineSuit refine_suit = (ProtoFactory.Instance().create_instance("ProtoRefineSuit") as ProtoRefineSuit);
	public List<ProtoSuit> suit_info = new List<ProtoSuit>();
	public int mw_id;
	public int mw_rank_lvl;
	public int equip_refine_view_index;
	public long src_role_id;
	public int gate_sid;
	/// <summary>
	/// Same lifetime as refine_suit, bound to message slot 43 instead of 36.
	/// </summary>
	public ProtoPairObj fairy_act = (ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj);
	public int spoor_id;
	public int soul_weapon;
	/// <summary>
	/// These twenty elemental bounds are doubles in TYPE_DOUBLE slots 46 to 65, unlike the int
	/// attack_lower to defence_upper held in slots 30 to 33.
	/// </summary>
	public double wind_attack_lower;
	public double wind_attack_upper;
	public double wind_defence_lower;
	public double wind_defence_upper;
	public double fire_attack_lower;
	public double fire_attack_upper;
	public double fire_defence_lower;
	public double fire_defence_upper;
	public double water_attack_lower;
	public double water_attack_upper;
	public double water_defence_lower;
	public double water_defence_upper;
	public double ray_attack_lower;
	public double ray_attack_upper;
	public double ray_defence_lower;
	public double ray_defence_upper;
	public double ice_attack_lower;
	public double ice_attack_upper;
	public double ice_defence_lower;
	public double ice_defence_upper;
	public int cloth_shape;
	/// <summary>
	/// Field initializers run before this body, so the lists and both nested messages already exist
	/// when reset binds them to slots.
	/// </summary>
	public Proto50100156()
	{
		// One slot per public field: 67 slots, indices 0 to 66 in declaration order.
		m_field_size = 67;
		// init_fields has to come before reset, because reset indexes m_field_list from slot 0 to
		// slot 66.
		init_fields();
		reset();
	}
	/// <summary>
	/// Sets each slot's type tag and a zero or empty value, and zeroes the matching public field.
	/// List slots are tied to the class's own lists and message slots to its nested objects, so a
	/// later Serialize or unserialize_stream finds every slot typed and bound.
	/// </summary>
	public void reset()
	{
		// Each block repeats the same three steps: pick slot n, set its type, then zero both the
		// slot and its public field.
		ProtoField pfield = m_field_list[0];
		pfield.field_type = ProtoMessage.TYPE_INT64;
		pfield.int64_value = 0;
		role_id = 0;
		pfield = m_field_list[1];
		pfield.field_type = ProtoMessage.TYPE_INT64;
		pfield.int64_value = 0;
		league_id = 0;
		pfield = m_field_list[2];
		pfield.field_type = ProtoMessage.TYPE_STRING;
		pfield.string_value = "";
		role_name = "";
		pfield = m_field_list[3];
		pfield.field_type = ProtoMessage.TYPE_STRING;
		pfield.string_value = "";
		league_name = "";
		pfield = m_field_list[4];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		level = 0;
		pfield = m_field_list[5];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		career = 0;
		pfield = m_field_list[6];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		vip_status = 0;
		pfield = m_field_list[7];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		fight_force = 0;
		pfield = m_field_list[8];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		max_blood = 0;
		pfield = m_field_list[9];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		attack = 0;
		pfield = m_field_list[10];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		defence = 0;
		pfield = m_field_list[11];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		crit = 0;
		pfield = m_field_list[12];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		toughness = 0;
		pfield = m_field_list[13];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		hit = 0;
		pfield = m_field_list[14];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		dodge = 0;
		pfield = m_field_list[15];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		label = 0;
		pfield = m_field_list[16];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		fashion_weapon = 0;
		pfield = m_field_list[17];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		fashion_clothes = 0;
		pfield = m_field_list[18];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		weapon = 0;
		pfield = m_field_list[19];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		clothes = 0;
		pfield = m_field_list[20];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		is_on_mount = 0;
		pfield = m_field_list[21];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		mount_shape = 0;
		pfield = m_field_list[22];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		cur_pet_sort = 0;
		pfield = m_field_list[23];
		// Object-list and message slots also carry their element type name as a string, spelled
		// the same as the element class.
		pfield.field_type = ProtoMessage.TYPE_OBJECT_LIST;
		pfield.field_type_name = "ProtoItem";
		// Each element is disposed before Clear. With 3 items, all 3 are disposed and equip_list
		// stays the same instance, now empty.
		if(equip_list != null && equip_list.Count > 0)
		{
			for(int i = 0; i < equip_list.Count; ++i)
			{
				equip_list[i].Dispose();
			}
			equip_list.Clear();
		}
		// An empty slot, as on the first reset or after Deserialize nulled it, is bound to
		// equip_list. Otherwise whatever list it holds is cleared in place.
		if(pfield.object_value == null){
			pfield.object_value = equip_list;
		}else{
			(pfield.object_value as System.Collections.IList).Clear();
		}
		pfield = m_field_list[24];
		pfield.field_type = ProtoMessage.TYPE_OBJECT_LIST;
		pfield.field_type_name = "ProtoSkill";
		if(skill_list != null && skill_list.Count > 0)
		{
			for(int i = 0; i < skill_list.Count; ++i)
			{
				skill_list[i].Dispose();
			}
			skill_list.Clear();
		}
		if(pfield.object_value == null){
			pfield.object_value = skill_list;
		}else{
			(pfield.object_value as System.Collections.IList).Clear();
		}
		pfield = m_field_list[25];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		sex = 0;
		pfield = m_field_list[26];
		pfield.field_type = ProtoMessage.TYPE_INT64;
		pfield.int64_value = 0;
		checker_id = 0;
		pfield = m_field_list[27];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		top_wing_id = 0;
		pfield = m_field_list[28];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		top_wing_level = 0;
		pfield = m_field_list[29];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		op_type = 0;
		pfield = m_field_list[30];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		attack_lower = 0;
		pfield = m_field_list[31];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		attack_upper = 0;
		pfield = m_field_list[32];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		defence_lower = 0;
		pfield = m_field_list[33];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		defence_upper = 0;
		pfield = m_field_list[34];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		lucky = 0;
		pfield = m_field_list[35];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		killing_value = 0;
		pfield = m_field_list[36];
		// Nested message slots use TYPE_MESSAGE with the same class-name string that is passed to
		// create_instance below.
		pfield.field_type = ProtoMessage.TYPE_MESSAGE;
		pfield.field_type_name = "ProtoRefineSuit";
		// The existing refine_suit is reset in place and keeps its identity. A new factory
		// instance is made only when the field is null, for example after Deserialize found no
		// ProtoRefineSuit in slot 36.
		if(refine_suit != null){
			refine_suit.reset();
		}else{
			refine_suit = (ProtoFactory.Instance().create_instance("ProtoRefineSuit") as ProtoRefineSuit);
		}
		// Message slots are rebound on every reset, whereas list slots are bound only when empty.
		pfield.object_value = refine_suit;
		pfield = m_field_list[37];
		pfield.field_type = ProtoMessage.TYPE_OBJECT_LIST;
		pfield.field_type_name = "ProtoSuit";
		if(suit_info != null && suit_info.Count > 0)
		{
			for(int i = 0; i < suit_info.Count; ++i)
			{
				suit_info[i].Dispose();
			}
			suit_info.Clear();
		}
		if(pfield.object_value == null){
			pfield.object_value = suit_info;
		}else{
			(pfield.object_value as System.Collections.IList).Clear();
		}
		pfield = m_field_list[38];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		mw_id = 0;
		pfield = m_field_list[39];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		mw_rank_lvl = 0;
		pfield = m_field_list[40];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		equip_refine_view_index = 0;
		pfield = m_field_list[41];
		pfield.field_type = ProtoMessage.TYPE_INT64;
		pfield.int64_value = 0;
		src_role_id = 0;
		pfield = m_field_list[42];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		gate_sid = 0;
		pfield = m_field_list[43];
		pfield.field_type = ProtoMessage.TYPE_MESSAGE;
		pfield.field_type_name = "ProtoPairObj";
		if(fairy_act != null){
			fairy_act.reset();
		}else{
			fairy_act = (ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj);
		}
		pfield.object_value = fairy_act;
		pfield = m_field_list[44];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		spoor_id = 0;
		pfield = m_field_list[45];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		soul_weapon = 0;
		pfield = m_field_list[46];
		// From slot 46 through 65 every slot is TYPE_DOUBLE and is zeroed through double_value.
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		wind_attack_lower = 0;
		pfield = m_field_list[47];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		wind_attack_upper = 0;
		pfield = m_field_list[48];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		wind_defence_lower = 0;
		pfield = m_field_list[49];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		wind_defence_upper = 0;
		pfield = m_field_list[50];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		fire_attack_lower = 0;
		pfield = m_field_list[51];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		fire_attack_upper = 0;
		pfield = m_field_list[52];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		fire_defence_lower = 0;
		pfield = m_field_list[53];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		fire_defence_upper = 0;
		pfield = m_field_list[54];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		water_attack_lower = 0;
		pfield = m_field_list[55];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		water_attack_upper = 0;
		pfield = m_field_list[56];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		water_defence_lower = 0;
		pfield = m_field_list[57];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		water_defence_upper = 0;
		pfield = m_field_list[58];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		ray_attack_lower = 0;
		pfield = m_field_list[59];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		ray_attack_upper = 0;
		pfield = m_field_list[60];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		ray_defence_lower = 0;
		pfield = m_field_list[61];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		ray_defence_upper = 0;
		pfield = m_field_list[62];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		ice_attack_lower = 0;
		pfield = m_field_list[63];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		ice_attack_upper = 0;
		pfield = m_field_list[64];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		ice_defence_lower = 0;
		pfield = m_field_list[65];
		pfield.field_type = ProtoMessage.TYPE_DOUBLE;
		pfield.double_value = 0;
		ice_defence_upper = 0;
		// Slot 66 is the last index, m_field_size minus one.
		pfield = m_field_list[66];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		cloth_shape = 0;
	}
	/// <summary>
	/// Returns this message to ProtoFactory under "Proto50100156". Dispose itself touches no field;
	/// list elements are disposed only inside reset.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto50100156", this);
	}
	/// <summary>
	/// Copies every public field into its slot by index, then serialize_stream writes the slots.
	/// The list and message slots receive references, so the objects written are the very ones the
	/// caller filled.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		m_field_list[1].int64_value = league_id;
		m_field_list[2].string_value = role_name;
		m_field_list[3].string_value = league_name;
		m_field_list[4].int32_value = level;
		m_field_list[5].int32_value = career;
		m_field_list[6].int32_value = vip_status;
		m_field_list[7].int32_value = fight_force;
		m_field_list[8].int32_value = max_blood;
		m_field_list[9].int32_value = attack;
		m_field_list[10].int32_value = defence;
		m_field_list[11].int32_value = crit;
		m_field_list[12].int32_value = toughness;
		m_field_list[13].int32_value = hit;
		m_field_list[14].int32_value = dodge;
		m_field_list[15].int32_value = label;
		m_field_list[16].int32_value = fashion_weapon;
		m_field_list[17].int32_value = fashion_clothes;
		m_field_list[18].int32_value = weapon;
		m_field_list[19].int32_value = clothes;
		m_field_list[20].int32_value = is_on_mount;
		m_field_list[21].int32_value = mount_shape;
		m_field_list[22].int32_value = cur_pet_sort;
		// Slots 23 and 24 get the live equip_list and skill_list. A later reset that finds them
		// non-empty clears these same lists.
		m_field_list[23].object_value = equip_list;
		m_field_list[24].object_value = skill_list;
		m_field_list[25].int32_value = sex;
		m_field_list[26].int64_value = checker_id;
		m_field_list[27].int32_value = top_wing_id;
		m_field_list[28].int32_value = top_wing_level;
		m_field_list[29].int32_value = op_type;
		m_field_list[30].int32_value = attack_lower;
		m_field_list[31].int32_value = attack_upper;
		m_field_list[32].int32_value = defence_lower;
		m_field_list[33].int32_value = defence_upper;
		m_field_list[34].int32_value = lucky;
		m_field_list[35].int32_value = killing_value;
		// Slot 36 receives refine_suit itself and slot 37 the suit_info list; slot 43 gets
		// fairy_act the same way below.
		m_field_list[36].object_value = refine_suit;
		m_field_list[37].object_value = suit_info;
		m_field_list[38].int32_value = mw_id;
		m_field_list[39].int32_value = mw_rank_lvl;
		m_field_list[40].int32_value = equip_refine_view_index;
		m_field_list[41].int64_value = src_role_id;
		m_field_list[42].int32_value = gate_sid;
		m_field_list[43].object_value = fairy_act;
		m_field_list[44].int32_value = spoor_id;
		m_field_list[45].int32_value = soul_weapon;
		m_field_list[46].double_value = wind_attack_lower;
		m_field_list[47].double_value = wind_attack_upper;
		m_field_list[48].double_value = wind_defence_lower;
		m_field_list[49].double_value = wind_defence_upper;
		m_field_list[50].double_value = fire_attack_lower;
		m_field_list[51].double_value = fire_attack_upper;
		m_field_list[52].double_value = fire_defence_lower;
		m_field_list[53].double_value = fire_defence_upper;
		m_field_list[54].double_value = water_attack_lower;
		m_field_list[55].double_value = water_attack_upper;
		m_field_list[56].double_value = water_defence_lower;
		m_field_list[57].double_value = water_defence_upper;
		m_field_list[58].double_value = ray_attack_lower;
		m_field_list[59].double_value = ray_attack_upper;
		m_field_list[60].double_value = ray_defence_lower;
		m_field_list[61].double_value = ray_defence_upper;
		m_field_list[62].double_value = ice_attack_lower;
		m_field_list[63].double_value = ice_attack_upper;
		m_field_list[64].double_value = ice_defence_lower;
		m_field_list[65].double_value = ice_defence_upper;
		m_field_list[66].int32_value = cloth_shape;
		// Writing happens only after all 67 slots hold current values, so a field assigned after
		// this call is not sent.
		serialize_stream(stream);
	}
	/// <summary>
	/// Rebuilds the public fields from the stream: scalars are copied, list rows are moved into the
	/// class's lists, and nested messages are swapped for the decoded ones.
	/// </summary>
	public override void Deserialize(ProtoReaderStream stream)
	{
		// Must run before unserialize_stream. It disposes the old list elements and rebinds the
		// slots, so decoded rows are added to empty lists.
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		// One rows variable serves the three object-list slots, 23, 24 and 37, in turn.
		System.Collections.IList rows = null;
		pfield = m_field_list[0];
		role_id = pfield.int64_value;
		pfield = m_field_list[1];
		league_id = pfield.int64_value;
		pfield = m_field_list[2];
		role_name = pfield.string_value;
		pfield = m_field_list[3];
		league_name = pfield.string_value;
		pfield = m_field_list[4];
		level = pfield.int32_value;
		pfield = m_field_list[5];
		career = pfield.int32_value;
		pfield = m_field_list[6];
		vip_status = pfield.int32_value;
		pfield = m_field_list[7];
		fight_force = pfield.int32_value;
		pfield = m_field_list[8];
		max_blood = pfield.int32_value;
		pfield = m_field_list[9];
		attack = pfield.int32_value;
		pfield = m_field_list[10];
		defence = pfield.int32_value;
		pfield = m_field_list[11];
		crit = pfield.int32_value;
		pfield = m_field_list[12];
		toughness = pfield.int32_value;
		pfield = m_field_list[13];
		hit = pfield.int32_value;
		pfield = m_field_list[14];
		dodge = pfield.int32_value;
		pfield = m_field_list[15];
		label = pfield.int32_value;
		pfield = m_field_list[16];
		fashion_weapon = pfield.int32_value;
		pfield = m_field_list[17];
		fashion_clothes = pfield.int32_value;
		pfield = m_field_list[18];
		weapon = pfield.int32_value;
		pfield = m_field_list[19];
		clothes = pfield.int32_value;
		pfield = m_field_list[20];
		is_on_mount = pfield.int32_value;
		pfield = m_field_list[21];
		mount_shape = pfield.int32_value;
		pfield = m_field_list[22];
		cur_pet_sort = pfield.int32_value;
		pfield = m_field_list[23];
		// The decoded list is taken out of the slot and the slot is nulled, so the next reset
		// binds slot 23 back to equip_list.
		rows = (pfield.object_value as System.Collections.IList);
		pfield.object_value = null;
		if(rows != null)
		{
			for(int i = 0; i < rows.Count; ++i)
			{
				equip_list.Add((rows[i] as ProtoItem));
			}
			// Clearing the source after copying leaves the rows held only by equip_list. For
			// example, 4 decoded items become equip_list[0] to [3], and rows ends up empty.
			rows.Clear();
		}
		pfield = m_field_list[24];
		rows = (pfield.object_value as System.Collections.IList);
		pfield.object_value = null;
		if(rows != null)
		{
			for(int i = 0; i < rows.Count; ++i)
			{
				skill_list.Add((rows[i] as ProtoSkill));
			}
			rows.Clear();
		}
		pfield = m_field_list[25];
		sex = pfield.int32_value;
		pfield = m_field_list[26];
		checker_id = pfield.int64_value;
		pfield = m_field_list[27];
		top_wing_id = pfield.int32_value;
		pfield = m_field_list[28];
		top_wing_level = pfield.int32_value;
		pfield = m_field_list[29];
		op_type = pfield.int32_value;
		pfield = m_field_list[30];
		attack_lower = pfield.int32_value;
		pfield = m_field_list[31];
		attack_upper = pfield.int32_value;
		pfield = m_field_list[32];
		defence_lower = pfield.int32_value;
		pfield = m_field_list[33];
		defence_upper = pfield.int32_value;
		pfield = m_field_list[34];
		lucky = pfield.int32_value;
		pfield = m_field_list[35];
		killing_value = pfield.int32_value;
		pfield = m_field_list[36];
		// The refine_suit that reset prepared is disposed before the decoded object from slot 36
		// replaces it. If the slot holds no ProtoRefineSuit, the field becomes null and the next
		// reset creates a new one.
		if(refine_suit != null)
			refine_suit.Dispose();
		refine_suit = (pfield.object_value as ProtoRefineSuit);
		// Nulling the slot leaves the decoded message owned only by refine_suit; reset rebinds
		// slot 36 on its next run.
		pfield.object_value = null;
		pfield = m_field_list[37];
		rows = (pfield.object_value as System.Collections.IList);
		pfield.object_value = null;
		if(rows != null)
		{
			for(int i = 0; i < rows.Count; ++i)
			{
				// suit_info rows are moved the same way as equip_list rows, from slot 37.
				suit_info.Add((rows[i] as ProtoSuit));
			}
			rows.Clear();
		}
		pfield = m_field_list[38];
		mw_id = pfield.int32_value;
		pfield = m_field_list[39];
		mw_rank_lvl = pfield.int32_value;
		pfield = m_field_list[40];
		equip_refine_view_index = pfield.int32_value;
		pfield = m_field_list[41];
		src_role_id = pfield.int64_value;
		pfield = m_field_list[42];
		gate_sid = pfield.int32_value;
		pfield = m_field_list[43];
		// fairy_act follows the same dispose-then-adopt order as refine_suit, using message slot
		// 43.
		if(fairy_act != null)
			fairy_act.Dispose();
		fairy_act = (pfield.object_value as ProtoPairObj);
		pfield.object_value = null;
		pfield = m_field_list[44];
		spoor_id = pfield.int32_value;
		pfield = m_field_list[45];
		soul_weapon = pfield.int32_value;
		// The elemental bounds come back as doubles from slots 46 to 65 in the same wind, fire,
		// water, ray, ice order that Serialize used.
		pfield = m_field_list[46];
		wind_attack_lower = pfield.double_value;
		pfield = m_field_list[47];
		wind_attack_upper = pfield.double_value;
		pfield = m_field_list[48];
		wind_defence_lower = pfield.double_value;
		pfield = m_field_list[49];
		wind_defence_upper = pfield.double_value;
		pfield = m_field_list[50];
		fire_attack_lower = pfield.double_value;
		pfield = m_field_list[51];
		fire_attack_upper = pfield.double_value;
		pfield = m_field_list[52];
		fire_defence_lower = pfield.double_value;
		pfield = m_field_list[53];
		fire_defence_upper = pfield.double_value;
		pfield = m_field_list[54];
		water_attack_lower = pfield.double_value;
		pfield = m_field_list[55];
		water_attack_upper = pfield.double_value;
		pfield = m_field_list[56];
		water_defence_lower = pfield.double_value;
		pfield = m_field_list[57];
		water_defence_upper = pfield.double_value;
		pfield = m_field_list[58];
		ray_attack_lower = pfield.double_value;
		pfield = m_field_list[59];
		ray_attack_upper = pfield.double_value;
		pfield = m_field_list[60];
		ray_defence_lower = pfield.double_value;
		pfield = m_field_list[61];
		ray_defence_upper = pfield.double_value;
		pfield = m_field_list[62];
		ice_attack_lower = pfield.double_value;
		pfield = m_field_list[63];
		ice_attack_upper = pfield.double_value;
		pfield = m_field_list[64];
		ice_defence_lower = pfield.double_value;
		pfield = m_field_list[65];
		ice_defence_upper = pfield.double_value;
		pfield = m_field_list[66];
		cloth_shape = pfield.int32_value;
	}
} // end of class Proto50100156
} // end of cs
