/*
 * Carries an integer op_type in slot 0, a list of ProtoRechargeRank in slot 1, and one nested
 * ProtoRechargeExtraAwarder in slot 2. Serialize points the slots at the current values and writes
 * the stream. Deserialize resets, reads, moves the list items into rank_list, and replaces
 * extra_awarder with the object read into slot 2. It then detaches both object slots so that reset
 * links them again next time.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

public class Proto80101102 : ProtoMessage, IDisposable, IObjectInPool
{
	public int op_type;
	public List<ProtoRechargeRank> rank_list = new List<ProtoRechargeRank>();
	public ProtoRechargeExtraAwarder extra_awarder = (ProtoFactory.Instance().create_instance("ProtoRechargeExtraAwarder")) as ProtoRechargeExtraAwarder;

	public Proto80101102()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		var protoField = m_field_list[0];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		op_type = 0;

		protoField = m_field_list[1];
		protoField.field_type = 108;
		protoField.field_type_name = "ProtoRechargeRank";
		// Each ranked item is disposed back to the pool before the list is cleared.
		if(rank_list != null && rank_list.Count > 0)
		{
			for(int i=0; i<rank_list.Count; i++)
			{
				rank_list[i].Dispose();
			}
			rank_list.Clear();
		}
		if(protoField.object_value == null)
		{
			protoField.object_value = rank_list;
		}
		else
		{
			(protoField.object_value as IList).Clear();
		}

		protoField = m_field_list[2];
		protoField.field_type = 8;
		protoField.field_type_name = "ProtoRechargeExtraAwarder";
		// An existing awarder is reset in place, and a missing one is taken from the factory. In
		// either case the slot ends up pointing at extra_awarder.
		if(extra_awarder != null)
			extra_awarder.reset();
		else
			extra_awarder = (ProtoFactory.Instance().create_instance("ProtoRechargeExtraAwarder")) as ProtoRechargeExtraAwarder;
		protoField.object_value = extra_awarder;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto80101102", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = op_type;
		m_field_list[1].object_value = rank_list;
		m_field_list[2].object_value = extra_awarder;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		IList objectList = null;
		protoField = m_field_list[0];
		op_type = protoField.int32_value;
		protoField = m_field_list[1];
		objectList = protoField.object_value as IList;
		protoField.object_value = null;
		if(objectList != null)
		{
			for(int i=0; i<objectList.Count; i++)
			{
				rank_list.Add(objectList[i] as ProtoRechargeRank);
			}
			objectList.Clear();
		}

		protoField = m_field_list[2];
		// The current awarder is disposed before being replaced by the slot's object. The as cast
		// gives null if that object is another type.
		if(extra_awarder != null)
			extra_awarder.Dispose();
		extra_awarder = protoField.object_value as ProtoRechargeExtraAwarder;
		protoField.object_value = null;
	}
}
} // namespace Proto
