/*
 * Carries a state integer and a 64-bit ai_id in two slots, slot 0 INT32 and slot 1 UINT64. Both
 * are copied from the members before serialize_stream and back again after unserialize_stream.
 */
using System;

namespace Proto
{
//pvP介绍
public class Proto50401403 : ProtoMessage, IDisposable, IObjectInPool
{
	public int state;                                              /**<0-没匹配到 1-匹配到*/
	public long ai_id;                                             /**<ai_id*/

	public Proto50401403()
	{
		m_field_size = 2;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField pf = null;

		pf = m_field_list[0];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		state = 0;

		pf = m_field_list[1];
		pf.field_type = EN_FIELD_TYPE.UINT64;
		pf.int64_value = 0;
		ai_id = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto50401403", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = state;

		m_field_list[1].int64_value = ai_id;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroing both slots first means a stream carrying only state still leaves ai_id at 0, not
		// a value from the instance's last use.
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		state = pf.int32_value;

		pf = m_field_list[1];
		ai_id = pf.int64_value;
	}
}

}
