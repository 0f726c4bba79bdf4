/*
 * Moves nine int32 values between public fields and nine field slots of a pooled message, each
 * slot typed 1u and carrying int32_value. Serialize copies every field into its slot, index 0 for
 * equip_id through index 8 for is_special_hole, then calls serialize_stream. Deserialize first
 * zeroes everything through reset, lets unserialize_stream fill the slots, and copies each slot
 * back.
 */
using System;
namespace Proto
{
	public class Proto11400617 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int equip_id;
		public int equip_type;
		public int equip_index;
		public int jewel_src_id;
		public int jewel_des_id;
		public int operate;
		public int src_bind_status;
		public int des_bind_status;
		public int is_special_hole;
		public Proto11400617()
		{
			// The count of nine matches the indexes 0 to 8 that reset and both copy methods
			// address directly.
			this.m_field_size = 9;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			// Both the slot and its matching public field are zeroed, so values from an earlier
			// use of this instance do not survive.
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.equip_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.equip_type = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.equip_index = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.jewel_src_id = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.jewel_des_id = 0;
			protoField = this.m_field_list[5];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.operate = 0;
			protoField = this.m_field_list[6];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.src_bind_status = 0;
			protoField = this.m_field_list[7];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.des_bind_status = 0;
			protoField = this.m_field_list[8];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.is_special_hole = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400617>("Proto11400617", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Each public field maps to a fixed slot index. The order of these assignments does
			// not matter because all of them finish before serialize_stream, but changing an index
			// moves a value into another slot.
			this.m_field_list[0].int32_value = this.equip_id;
			this.m_field_list[1].int32_value = this.equip_type;
			this.m_field_list[2].int32_value = this.equip_index;
			this.m_field_list[3].int32_value = this.jewel_src_id;
			this.m_field_list[4].int32_value = this.jewel_des_id;
			this.m_field_list[5].int32_value = this.operate;
			this.m_field_list[6].int32_value = this.src_bind_status;
			this.m_field_list[7].int32_value = this.des_bind_status;
			this.m_field_list[8].int32_value = this.is_special_hole;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs before unserialize_stream, so any slot the stream leaves untouched reads
			// as 0 instead of a stale value.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equip_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.equip_type = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.equip_index = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.jewel_src_id = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.jewel_des_id = protoField.int32_value;
			protoField = this.m_field_list[5];
			this.operate = protoField.int32_value;
			protoField = this.m_field_list[6];
			this.src_bind_status = protoField.int32_value;
			protoField = this.m_field_list[7];
			this.des_bind_status = protoField.int32_value;
			protoField = this.m_field_list[8];
			this.is_special_hole = protoField.int32_value;
		}
	}
}
