/*
 * Carries a list of ProtoCQAttackerInfo objects and one integer, defencer_num. Slot 0 holds the
 * list, marked with type code 108 and an element type name, and slot 1 holds the integer.
 * Deserialize moves the parsed items out of the slot's list into attackers and detaches the slot,
 * so the message alone holds those items until the next reset disposes them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

public class Proto80401201 : ProtoMessage, IDisposable, IObjectInPool
{
	public List<ProtoCQAttackerInfo> attackers = new List<ProtoCQAttackerInfo>();
	public int defencer_num;

	public Proto80401201()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}

	public void reset()
	{
		var protoField = m_field_list[0];
		protoField.field_type = 108;
		protoField.field_type_name = "ProtoCQAttackerInfo";
		// Each held item is disposed, which hands it back to the pool, before the list is cleared.
		// A fresh instance has an empty list and skips this step.
		if(attackers != null && attackers.Count > 0)
		{
			for(int i=0; i<attackers.Count; i++)
			{
				attackers[i].Dispose();
			}
			attackers.Clear();
		}
		if(protoField.object_value == null)
		{
			protoField.object_value = attackers;
		}
		else
		{
			(protoField.object_value as IList).Clear();
		}

		protoField = m_field_list[1];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		defencer_num = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto80401201", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].object_value = attackers;
		m_field_list[1].int32_value = defencer_num;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		IList objectList = null;
		protoField = m_field_list[0];
		objectList = protoField.object_value as IList;
		// The slot is detached here so that the next reset links it to attackers again instead of
		// clearing a list that is still shared.
		protoField.object_value = null;
		if(objectList != null)
		{
			for(int i=0; i<objectList.Count; i++)
			{
				attackers.Add(objectList[i] as ProtoCQAttackerInfo);
			}
			objectList.Clear();
		}

		protoField = m_field_list[1];
		defencer_num = protoField.int32_value;
	}
}
} // namespace Proto
