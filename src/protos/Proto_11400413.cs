/*
 * Carries one integer, part, in a single INT32 slot through the usual cycle: reset, copy in,
 * write, then read, copy out.
 */
using System;

namespace Proto
{
//兑规达人，材料
public class Proto11400413 : ProtoMessage, IDisposable, IObjectInPool
{
	public int part;                                               /**<部位*/

	/// <summary>
	/// m_field_size is set before init_fields, and reset then reads m_field_list[0], so the slot
	/// list must hold at least one entry.
	/// </summary>
	public Proto11400413()
	{
		m_field_size = 1;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField pf = null;

		pf = m_field_list[0];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		part = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto11400413", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = part;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		part = pf.int32_value;
	}
}

}
