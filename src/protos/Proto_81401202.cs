/*
 * Carries one 64-bit value, qq, as a signed long in a slot tagged UINT64; it is copied into
 * int64_value on Serialize and back out after the read in Deserialize.
 */
using System;

namespace Proto
{
//获取PVP数据
public class Proto81401202 : ProtoMessage, IDisposable, IObjectInPool
{
	public long qq;                                                /**<渠道QQ号*/

	public Proto81401202()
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
		qq = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto81401202", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = qq;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// reset runs first, so a read without this field yields 0.
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		qq = pf.int64_value;
	}
}

}
