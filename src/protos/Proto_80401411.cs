/*
 * Carries four repeated ProtoPairObj lists and a remaining-time integer in five slots. The slot
 * order is alive, gather, hand, left_time, max, so left_time sits at slot 3 between the lists.
 * reset disposes every entry of each list before clearing it. Deserialize moves the entries the
 * read produced into the member lists and empties the read's own lists.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
//角斗场排名
public class Proto80401411 : ProtoMessage, IDisposable, IObjectInPool
{
	public int left_time;                                          /**<剩余时间*/
	public List<ProtoPairObj> alive = new List<ProtoPairObj>();   /**<合区*/
	public List<ProtoPairObj> gather = new List<ProtoPairObj>();  /**<合区集结令*/
	public List<ProtoPairObj> hand = new List<ProtoPairObj>();    /**<合区血战狂潮*/
	public List<ProtoPairObj> max = new List<ProtoPairObj>();     /**<合区多杀*/

	public Proto80401411()
	{
		m_field_size = 5;

		init_fields();
		reset();
	}

	public void reset()
	{
		ProtoField pf = null;

		pf = m_field_list[0];
		pf.field_type = EN_FIELD_TYPE.REPEATED_MESSAGE;
		pf.field_type_name = "ProtoPairObj";
		// Disposing each entry hands it back to ProtoFactory; the guard skips the loop for an
		// empty list.
		if (alive != null && alive.Count > 0)
		{
			for (int i = 0; i < alive.Count; i++)
				alive[i].Dispose();
			alive.Clear();
		}
		// A null slot, as Deserialize leaves it, is linked back to alive; a slot still holding a
		// list has that list cleared instead.
		if (pf.object_value == null )
			pf.object_value = alive;
		else
			(pf.object_value as System.Collections.IList).Clear();

		pf = m_field_list[1];
		pf.field_type = EN_FIELD_TYPE.REPEATED_MESSAGE;
		pf.field_type_name = "ProtoPairObj";
		if (gather != null && gather.Count > 0)
		{
			for (int i = 0; i < gather.Count; i++)
				gather[i].Dispose();
			gather.Clear();
		}
		if (pf.object_value == null )
			pf.object_value = gather;
		else
			(pf.object_value as System.Collections.IList).Clear();

		pf = m_field_list[2];
		pf.field_type = EN_FIELD_TYPE.REPEATED_MESSAGE;
		pf.field_type_name = "ProtoPairObj";
		if (hand != null && hand.Count > 0)
		{
			for (int i = 0; i < hand.Count; i++)
				hand[i].Dispose();
			hand.Clear();
		}
		if (pf.object_value == null )
			pf.object_value = hand;
		else
			(pf.object_value as System.Collections.IList).Clear();

		// left_time is a plain INT32 in slot 3; Serialize and Deserialize must use this same
		// index, not its position among the declarations.
		pf = m_field_list[3];
		pf.field_type = EN_FIELD_TYPE.INT32;
		pf.int32_value = 0;
		left_time = 0;

		pf = m_field_list[4];
		pf.field_type = EN_FIELD_TYPE.REPEATED_MESSAGE;
		pf.field_type_name = "ProtoPairObj";
		if (max != null && max.Count > 0)
		{
			for (int i = 0; i < max.Count; i++)
				max[i].Dispose();
			max.Clear();
		}
		if (pf.object_value == null )
			pf.object_value = max;
		else
			(pf.object_value as System.Collections.IList).Clear();

	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto80401411", this);
	}

	/**
	 *协议处理函数
	 *
	*/
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = alive;

		m_field_list[1].object_value = gather;

		m_field_list[2].object_value = hand;

		m_field_list[3].int32_value = left_time;

		m_field_list[4].object_value = max;

		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		// reset disposes any pairs from earlier use before the read, so each list ends up holding
		// only this message's entries.
		unserialize_stream(stream);

		ProtoField pf = null;
		System.Collections.IList list = null;

		pf = m_field_list[0];
		list = pf.object_value as System.Collections.IList;
		// The slot is nulled before its items are copied, so the next reset links alive back into
		// slot 0.
		pf.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++) alive.Add(list[i] as ProtoPairObj);
			list.Clear();
		}
		pf = m_field_list[1];
		list = pf.object_value as System.Collections.IList;
		pf.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++) gather.Add(list[i] as ProtoPairObj);
			list.Clear();
		}
		pf = m_field_list[2];
		list = pf.object_value as System.Collections.IList;
		pf.object_value = null;
		if (list != null)
		{
			for (int i = 0; i < list.Count; i++) hand.Add(list[i] as ProtoPairObj);
			list.Clear();
		}
		pf = m_field_list[3];
		left_time = pf.int32_value;

		pf = m_field_list[4];
		list = pf.object_value as System.Collections.IList;
		pf.object_value = null;
		if (list != null)
		{
			// max comes from slot 4, after left_time in slot 3; the read's list is cleared once
			// its pairs have moved over.
			for (int i = 0; i < list.Count; i++) max.Add(list[i] as ProtoPairObj);
			list.Clear();
		}
	}
}

}
