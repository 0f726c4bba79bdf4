/*
 * Moves a single int64 team_id through slot 0, written by Serialize and read back by Deserialize
 * after reset.
 */
using System;

namespace Proto{
//查看队伍详细信息

public class Proto10101510 : ProtoMessage, IDisposable, IObjectInPool
{
	public long team_id;

	/// <summary>
	/// The constructor sets the slot count, builds the slots, then calls reset to give slot 0 its
	/// type and a zero value.
	/// </summary>
	public Proto10101510 ()
	{
		m_field_size = 1;
		init_fields ();
		reset ();
	}

	public void reset ()
	{
		ProtoField item = null;
		item = m_field_list [0];
		item.field_type = 2;
		item.int64_value = 0;
		team_id = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto10101510>("Proto10101510", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = team_id;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset ();
		unserialize_stream (stream);
		ProtoField item = null;
		item = m_field_list[0];
		team_id = item.int64_value;
	}

}

}
