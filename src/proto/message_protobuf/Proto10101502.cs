/*
 * Carries a team icon number and a team name in two slots. Serialize copies both public fields
 * into the slots before writing. Deserialize resets, reads the stream, then copies the slots back
 * into the fields.
 */
using System;

namespace Proto{
//自定义队名 10101502

public class Proto10101502 : ProtoMessage, IDisposable, IObjectInPool
{
	public int team_icon;
	public string team_name = "";

	public Proto10101502 ()
	{
		m_field_size = 2;
		init_fields ();
		reset ();
	}

	public void reset ()
	{
		ProtoField item = null;
		item = m_field_list [0];
		item.field_type = 1;
		item.int32_value = 0;
		team_icon = 0;
		item = m_field_list [1];
		item.field_type = 7;
		item.string_value = "";
		team_name = "";
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10101502>("Proto10101502", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = team_icon;
		m_field_list[1].string_value = team_name;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Reset first so that a reused instance starts from a zero icon and an empty name before
		// the stream fills the slots.
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		item = m_field_list[0];
		team_icon = item.int32_value;
		item = m_field_list[1];
		team_name = item.string_value;
	}

}

}
