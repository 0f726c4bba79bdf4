/*
 * Wraps one 64-bit id, ai_id, in a single slot tagged UINT64; Serialize copies it into int64_value
 * and writes, and Deserialize resets, reads and copies it back.
 */
using System;

namespace Proto
{
//pvp结果
public class Proto10401403 : ProtoMessage, IDisposable, IObjectInPool
{
	public long ai_id;                                             /**<ai_id*/

	public Proto10401403()
	{
		m_field_size = 1;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField pf = null;

		pf = m_field_list[0];
		pf.field_type = EN_FIELD_TYPE.UINT64;
		pf.int64_value = 0;
		ai_id = 0;

	}

	/// <summary>
	/// Hands this instance to ProtoFactory.recycle_instance under its class name; it does not clear
	/// its own fields, because Deserialize's reset does that.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10401403", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = ai_id;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		ai_id = pf.int64_value;
	}
}

}
