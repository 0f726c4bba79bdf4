/*
 * Carries seventeen values: current, history, best and last results, a role name string, and
 * several integer flags. Each value sits in the slot whose index matches its declaration order.
 * Serialize copies every field into its slot and then writes the stream. Deserialize resets all
 * slots to 0 or an empty string, reads the stream, and copies each slot back into its field, so
 * reset, Serialize and Deserialize must use the same index for each field.
 */
using System;

namespace Proto
{
public class Proto50101201 : ProtoMessage, IDisposable, IObjectInPool
{
	public int current_pass_time;
	public int current_rank_pos;
	public int current_difficuty;
	public int history_pass_time;
	public int history_rank_pos;
	public int history_difficuty;
	public int best_pass_time;
	public int best_difficuty;
	public string best_role_name = "";
	public int has_award;
	public int current_script_type;
	public int team_script;
	public int last_pass_time;
	public int last_difficuty;
	public int last_rank;
	public int is_active;
	public int seven_type;

	public Proto50101201()
	{
		// There are seventeen slots, indexed 0 to 16. Adding a field means raising this count and
		// extending reset, Serialize and Deserialize at the same new index.
		m_field_size = 17;
		init_fields();
		reset();
	}

	public void reset()
	{
		// Each integer slot gets type code 1 and value 0 together with its public field, so the
		// slots and the fields agree after reset.
		var protoField = m_field_list[0];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		current_pass_time = 0;

		protoField = m_field_list[1];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		current_rank_pos = 0;

		protoField = m_field_list[2];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		current_difficuty = 0;

		protoField = m_field_list[3];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		history_pass_time = 0;

		protoField = m_field_list[4];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		history_rank_pos = 0;

		protoField = m_field_list[5];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		history_difficuty = 0;

		protoField = m_field_list[6];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		best_pass_time = 0;

		protoField = m_field_list[7];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		best_difficuty = 0;

		protoField = m_field_list[8];
		// Slot 8 is the only text slot. It uses type code 7 with string_value and is reset to an
		// empty string rather than null, so best_role_name is non-null after reset.
		protoField.field_type = 7;
		protoField.string_value = "";
		best_role_name = "";

		protoField = m_field_list[9];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		has_award = 0;

		protoField = m_field_list[10];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		current_script_type = 0;

		protoField = m_field_list[11];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		team_script = 0;

		protoField = m_field_list[12];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		last_pass_time = 0;

		protoField = m_field_list[13];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		last_difficuty = 0;

		protoField = m_field_list[14];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		last_rank = 0;

		protoField = m_field_list[15];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		is_active = 0;

		protoField = m_field_list[16];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		seven_type = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto50101201", this);
	}

	/// <summary>
	/// Every field overwrites its slot just before writing, so whatever was assigned since the last
	/// call is what goes out. Slot 8 receives best_role_name as given.
	/// </summary>
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = current_pass_time;
		m_field_list[1].int32_value = current_rank_pos;
		m_field_list[2].int32_value = current_difficuty;
		m_field_list[3].int32_value = history_pass_time;
		m_field_list[4].int32_value = history_rank_pos;
		m_field_list[5].int32_value = history_difficuty;
		m_field_list[6].int32_value = best_pass_time;
		m_field_list[7].int32_value = best_difficuty;
		m_field_list[8].string_value = best_role_name;
		m_field_list[9].int32_value = has_award;
		m_field_list[10].int32_value = current_script_type;
		m_field_list[11].int32_value = team_script;
		m_field_list[12].int32_value = last_pass_time;
		m_field_list[13].int32_value = last_difficuty;
		m_field_list[14].int32_value = last_rank;
		m_field_list[15].int32_value = is_active;
		m_field_list[16].int32_value = seven_type;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset clears all 17 slots and fields first. A slot that the stream does not set
		// therefore reads back as 0 or an empty string instead of keeping the previous message's
		// value.
		reset();
		unserialize_stream(stream);
	
		// Each slot is read from the same index that Serialize writes it to. Slots 12 to 16,
		// last_pass_time through seven_type, come after the current, history and best groups.
		ProtoField protoField = null;
		protoField = m_field_list[0];
		current_pass_time = protoField.int32_value;
		protoField = m_field_list[1];
		current_rank_pos = protoField.int32_value;
		protoField = m_field_list[2];
		current_difficuty = protoField.int32_value;
		protoField = m_field_list[3];
		history_pass_time = protoField.int32_value;
		protoField = m_field_list[4];
		history_rank_pos = protoField.int32_value;
		protoField = m_field_list[5];
		history_difficuty = protoField.int32_value;
		protoField = m_field_list[6];
		best_pass_time = protoField.int32_value;
		protoField = m_field_list[7];
		best_difficuty = protoField.int32_value;
		protoField = m_field_list[8];
		best_role_name = protoField.string_value;
		protoField = m_field_list[9];
		has_award = protoField.int32_value;
		protoField = m_field_list[10];
		current_script_type = protoField.int32_value;
		protoField = m_field_list[11];
		team_script = protoField.int32_value;
		protoField = m_field_list[12];
		last_pass_time = protoField.int32_value;
		protoField = m_field_list[13];
		last_difficuty = protoField.int32_value;
		protoField = m_field_list[14];
		last_rank = protoField.int32_value;
		protoField = m_field_list[15];
		is_active = protoField.int32_value;
		protoField = m_field_list[16];
		seven_type = protoField.int32_value;
	}
}
} // namespace Proto
