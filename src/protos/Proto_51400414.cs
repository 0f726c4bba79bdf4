/*
 * Carries an integer mount_id and a list of integers, attr, in two slots; the list slot holds the
 * attr list object itself.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
//达人返回
public class Proto51400414 : ProtoMessage, IDisposable, IObjectInPool
{
	public int mount_id;                                           /**<达人配置id*/
	public List<int> attr = new List<int>();                      /**<加成属性  1-攻魔 2-血上限 3-攻击 4魔防 5 防御  6 火 水 魂 毒 雷 暗 风 或状态天数变化*/

	public Proto51400414()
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
		mount_id = 0;

		pf = m_field_list[1];
		pf.field_type = EN_FIELD_TYPE.UINT32;
		// attr is cleared first; if the slot already holds a list from an earlier read, that list
		// is cleared as well instead of being replaced by attr.
		attr.Clear();
		if (pf.object_value == null )
			pf.object_value = attr;
		else
			(pf.object_value as System.Collections.IList).Clear();

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto51400414", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = mount_id;

		m_field_list[1].object_value = attr;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		mount_id = pf.int32_value;

		pf = m_field_list[1];
		// attr becomes whatever list the read left in the slot, and the slot is nulled so the next
		// reset links attr back into it.
		attr = pf.object_value as List<int>;
		pf.object_value = null;
	}
}

}
