/*
 * Carries one integer, item_index, in slot 0; the member and the slot agree only at Serialize and
 * Deserialize, so a change to item_index reaches the slot only on the next Serialize.
 */
using System;

namespace Proto
{
//兑换紫装或战力飙升
public class Proto11400412 : ProtoMessage, IDisposable, IObjectInPool
{
	public int item_index;                                         /**<兑换物品的索引*/

	public Proto11400412()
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
		item_index = 0;

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto11400412", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = item_index;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		item_index = pf.int32_value;
	}
}

}
