/*
 * Carries thirteen slots. They hold three 64-bit values, several 32-bit integers, two nested
 * objects (ProtoRoleInfo and ProtoRoleShape) taken from ProtoFactory, a list of ProtoRoleInfo, and
 * a list of longs. Serialize points each slot at the current field or object and writes the
 * stream. Deserialize resets, reads, and then takes what the slots hold. Nested objects replace
 * the current ones after those are disposed, list items are moved into defencer_info_list, and the
 * long list object itself becomes attacker_id_list. Each object slot is set to null after its
 * value is taken, so the next reset links it again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

public class Proto50401204 : ProtoMessage, IDisposable, IObjectInPool
{
	public long attacker_id;
	public long attacker_stake;
	public long defencer_stake;
	public int self_stake;
	/// <summary>
	/// Field initializers run before the constructor body calls reset, so reset finds these objects
	/// already created and only resets them.
	/// </summary>
	public ProtoRoleInfo attacker_info = (ProtoFactory.Instance().create_instance("ProtoRoleInfo")) as ProtoRoleInfo;
	public ProtoRoleShape attacker_shape = (ProtoFactory.Instance().create_instance("ProtoRoleShape")) as ProtoRoleShape;
	public List<ProtoRoleInfo> defencer_info_list = new List<ProtoRoleInfo>();
	public int bet_flag;
	public int watch_flag;
	public int time_left;
	public int state;
	public List<long> attacker_id_list = new List<long>();
	public int curr_defencer_num;

	public Proto50401204()
	{
		m_field_size = 13;
		init_fields();
		reset();
	}

	public void reset()
	{
		var protoField = m_field_list[0];
		protoField.field_type = 2;
		protoField.int64_value = 0;
		attacker_id = 0;

		protoField = m_field_list[1];
		protoField.field_type = 2;
		protoField.int64_value = 0;
		attacker_stake = 0;

		protoField = m_field_list[2];
		protoField.field_type = 2;
		protoField.int64_value = 0;
		defencer_stake = 0;

		protoField = m_field_list[3];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		self_stake = 0;

		protoField = m_field_list[4];
		// Type code 8 marks a single nested object named by field_type_name. If the field is null,
		// a new instance is taken from the factory, and the slot is then pointed at whichever
		// instance the field holds.
		protoField.field_type = 8;
		protoField.field_type_name = "ProtoRoleInfo";
		if(attacker_info != null)
			attacker_info.reset();
		else
			attacker_info = (ProtoFactory.Instance().create_instance("ProtoRoleInfo")) as ProtoRoleInfo;
		protoField.object_value = attacker_info;

		protoField = m_field_list[5];
		protoField.field_type = 8;
		protoField.field_type_name = "ProtoRoleShape";
		if(attacker_shape != null)
			attacker_shape.reset();
		else
			attacker_shape = (ProtoFactory.Instance().create_instance("ProtoRoleShape")) as ProtoRoleShape;
		protoField.object_value = attacker_shape;

		protoField = m_field_list[6];
		protoField.field_type = 108;
		protoField.field_type_name = "ProtoRoleInfo";
		// The items are disposed back to the pool before the list is cleared.
		if(defencer_info_list != null && defencer_info_list.Count > 0)
		{
			for(int i=0; i<defencer_info_list.Count; i++)
			{
				defencer_info_list[i].Dispose();
			}
			defencer_info_list.Clear();
		}
		if(protoField.object_value == null)
		{
			protoField.object_value = defencer_info_list;
		}
		else
		{
			(protoField.object_value as IList).Clear();
		}

		protoField = m_field_list[7];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		bet_flag = 0;

		protoField = m_field_list[8];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		watch_flag = 0;

		protoField = m_field_list[9];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		time_left = 0;

		protoField = m_field_list[10];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		state = 0;

		protoField = m_field_list[11];
		// Code 102 is used for the list of longs. Its items are plain values, so they are cleared
		// without being disposed.
		protoField.field_type = 102;
		attacker_id_list.Clear();
		if(protoField.object_value == null)
		{
			protoField.object_value = attacker_id_list;
		}
		else
		{
			(protoField.object_value as IList).Clear();
		}

		protoField = m_field_list[12];
		protoField.field_type = 1;
		protoField.int32_value = 0;
		curr_defencer_num = 0;
	}

	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto50401204", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		// These indices match reset and Deserialize. Slots 4, 5, 6 and 11 receive references to
		// the field objects, not copies of them.
		m_field_list[0].int64_value = attacker_id;
		m_field_list[1].int64_value = attacker_stake;
		m_field_list[2].int64_value = defencer_stake;
		m_field_list[3].int32_value = self_stake;
		m_field_list[4].object_value = attacker_info;
		m_field_list[5].object_value = attacker_shape;
		m_field_list[6].object_value = defencer_info_list;
		m_field_list[7].int32_value = bet_flag;
		m_field_list[8].int32_value = watch_flag;
		m_field_list[9].int32_value = time_left;
		m_field_list[10].int32_value = state;
		m_field_list[11].object_value = attacker_id_list;
		m_field_list[12].int32_value = curr_defencer_num;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
	
		ProtoField protoField = null;
		IList objectList = null;
		protoField = m_field_list[0];
		attacker_id = protoField.int64_value;
		protoField = m_field_list[1];
		attacker_stake = protoField.int64_value;
		protoField = m_field_list[2];
		defencer_stake = protoField.int64_value;
		protoField = m_field_list[3];
		self_stake = protoField.int32_value;
		protoField = m_field_list[4];
		// The held ProtoRoleInfo is disposed before the field is replaced by the object the slot
		// holds after reading. The as cast gives null if that object is not a ProtoRoleInfo.
		if(attacker_info != null)
			attacker_info.Dispose();
		attacker_info = protoField.object_value as ProtoRoleInfo;
		protoField.object_value = null;
		protoField = m_field_list[5];
		if(attacker_shape != null)
			attacker_shape.Dispose();
		attacker_shape = protoField.object_value as ProtoRoleShape;
		protoField.object_value = null;
		protoField = m_field_list[6];
		objectList = protoField.object_value as IList;
		protoField.object_value = null;
		if(objectList != null)
		{
			for(int i=0; i<objectList.Count; i++)
			{
				defencer_info_list.Add(objectList[i] as ProtoRoleInfo);
			}
			objectList.Clear();
		}
		protoField = m_field_list[7];
		bet_flag = protoField.int32_value;
		protoField = m_field_list[8];
		watch_flag = protoField.int32_value;
		protoField = m_field_list[9];
		time_left = protoField.int32_value;
		protoField = m_field_list[10];
		state = protoField.int32_value;
		protoField = m_field_list[11];
		// Here the slot's list object itself is adopted rather than copied item by item as for
		// defencer_info_list, and the slot is then detached.
		attacker_id_list = protoField.object_value as List<long>;
		protoField.object_value = null;
		protoField = m_field_list[12];
		curr_defencer_num = protoField.int32_value;
	}
}
} // namespace Proto
