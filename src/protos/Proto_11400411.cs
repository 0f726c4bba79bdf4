/*
 * Sends a list of integer indexes in one UINT32-tagged slot whose object_value is the list object
 * itself, not a copy of its items.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
//购买开服礼包
public class Proto11400411 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<int> pck_index = new List<int>();                  /**<礼包索引*/

	public Proto11400411()
	{
		m_field_size = 1;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField pf = null;

		pf = m_field_list[0];
		pf.field_type = EN_FIELD_TYPE.UINT32;
		pck_index.Clear();
		// After Deserialize the slot is null, so this branch links pck_index back in; otherwise
		// the list the slot already holds is emptied.
		if (pf.object_value == null )
			pf.object_value = pck_index;
		else
			(pf.object_value as System.Collections.IList).Clear();

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto11400411", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = pck_index;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);

		ProtoField pf = null;

		pf = m_field_list[0];
		// The member takes over the list object the read left in the slot.
		pck_index = pf.object_value as List<int>;
		pf.object_value = null;
	}
}

}
