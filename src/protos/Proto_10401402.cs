/*
 * Holds one integer, sort, in field slot 0: Serialize copies it into the slot before
 * serialize_stream, and Deserialize reads it back after unserialize_stream.
 */
using System;

namespace Proto
{
//角斗场排行
public class Proto10401402 : ProtoMessage, IDisposable, IObjectInPool
{
	public int sort;                                               /**<类型  jd-多杀 hand-血战 gather-集结*/

	public Proto10401402()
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
		sort = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10401402", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = sort;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Zeroing first means a stream without slot 0 yields sort = 0, not a value left over from
		// the instance's earlier use.
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		sort = pf.int32_value;
	}
}

}
