/*
 * Carries fourteen values through fourteen positional m_field_list slots. Slot 0 is a long, slot 2
 * is a string and the other twelve are ints. Serialize copies every public field into its slot and
 * then calls serialize_stream. Deserialize resets, calls unserialize_stream and copies each slot
 * back in the same order. Adding a field means raising m_field_size and keeping the index
 * consistent in reset, Serialize and Deserialize, since a mismatch would send a value to the wrong
 * slot.
 */
using System;

namespace Proto
{
public class Proto51400521: ProtoMessage, IDisposable, IObjectInPool
{
	public long 	main_beast;
	public int 		beast_sort;
	public string 	beast_name="";
	public int 		ability;
	public int 		growth_lvl;
	public int 		sky_soul;
	public int 		earth_soul;
	public int 		life_soul;
	public int 		attack;
	public int 		hit;
	public int 		crit;
	public int 		force;
	public int 		conbine_value;
	public int 		total_value;
	public Proto51400521()
	{
		// 14 must equal the number of slots that reset addresses, 0 through 13; reset indexes all
		// of them right after init_fields.
		m_field_size = 14;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		// Slot 0 is typed 2 and held in int64_value to carry the long main_beast.
		field_info.field_type = 2;
		field_info.int64_value = 0;
		main_beast = 0;
		field_info = m_field_list[1];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		beast_sort = 0;
		field_info = m_field_list[2];
		// Slot 2 is typed 7 and carries beast_name through string_value. It resets to an empty
		// string, matching the field's initializer, rather than to null.
		field_info.field_type = 7;
		field_info.string_value = "";
		beast_name = "";
		field_info = m_field_list[3];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		ability = 0;
		field_info = m_field_list[4];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		growth_lvl = 0;
		field_info = m_field_list[5];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		sky_soul = 0;
		field_info = m_field_list[6];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		earth_soul = 0;
		field_info = m_field_list[7];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		life_soul = 0;
		field_info = m_field_list[8];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		attack = 0;
		field_info = m_field_list[9];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		hit = 0;
		field_info = m_field_list[10];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		crit = 0;
		field_info = m_field_list[11];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		force = 0;
		field_info = m_field_list[12];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		conbine_value = 0;
		field_info = m_field_list[13];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		total_value = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto51400521>("Proto51400521", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// For example, beast_name is written from slot 2 and ability from slot 3; these indices
		// must match those used in reset and Deserialize.
		m_field_list[0].int64_value = main_beast;
		m_field_list[1].int32_value = beast_sort;
		m_field_list[2].string_value = beast_name;
		m_field_list[3].int32_value = ability;
		m_field_list[4].int32_value = growth_lvl;
		m_field_list[5].int32_value = sky_soul;
		m_field_list[6].int32_value = earth_soul;
		m_field_list[7].int32_value = life_soul;
		m_field_list[8].int32_value = attack;
		m_field_list[9].int32_value = hit;
		m_field_list[10].int32_value = crit;
		m_field_list[11].int32_value = force;
		m_field_list[12].int32_value = conbine_value;
		m_field_list[13].int32_value = total_value;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Because reset runs first, every slot the stream leaves unset decodes as 0, or as an
		// empty string for slot 2.
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		main_beast = field_info.int64_value;
		field_info = m_field_list[1];
		beast_sort = field_info.int32_value;
		field_info = m_field_list[2];
		// beast_name takes whatever string_value the read left in slot 2; if the stream leaves
		// that slot unset, it stays the empty string set by reset.
		beast_name = field_info.string_value;
		field_info = m_field_list[3];
		ability = field_info.int32_value;
		field_info = m_field_list[4];
		growth_lvl = field_info.int32_value;
		field_info = m_field_list[5];
		sky_soul = field_info.int32_value;
		field_info = m_field_list[6];
		earth_soul = field_info.int32_value;
		field_info = m_field_list[7];
		life_soul = field_info.int32_value;
		field_info = m_field_list[8];
		attack = field_info.int32_value;
		field_info = m_field_list[9];
		hit = field_info.int32_value;
		field_info = m_field_list[10];
		crit = field_info.int32_value;
		field_info = m_field_list[11];
		force = field_info.int32_value;
		field_info = m_field_list[12];
		conbine_value = field_info.int32_value;
		field_info = m_field_list[13];
		total_value = field_info.int32_value;
	}

}
}
