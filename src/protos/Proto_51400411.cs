/*
 * Carries one integer result, result_id, in slot 0; Serialize and Deserialize copy it between the
 * member and the slot around the stream calls.
 */
using System;

namespace Proto
{
//购买开服礼包返回
public class Proto51400411 : ProtoMessage, IDisposable, IObjectInPool
{
	public int result_id;                                          /**<1=成功*/

	public Proto51400411()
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
		result_id = 0;

	}

	/// <summary>
	/// Only hands this instance to ProtoFactory under the literal class name; the fields keep their
	/// values until the next reset.
	/// </summary>
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto51400411", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = result_id;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		result_id = pf.int32_value;
	}
}

}
