/*
 * Carries five int32 values and one nested ProtoEquipPolishStruct in six pooled slots, the struct
 * in slot 5 typed 8u with its type name. Serialize copies the fields into the slots before
 * writing. Deserialize zeroes everything, reads the stream, copies the ints back, then swaps
 * extras_attr for the object the stream left in slot 5.
 */
using System;
namespace Proto
{
	public class Proto51400618 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int color;
		public int level;
		public int item_id;
		public int result;
		public int is_exist_extras_attr;
		/// <summary>
		/// Created at construction so that reset can call extras_attr.reset() instead of allocating
		/// a new struct.
		/// </summary>
		public ProtoEquipPolishStruct extras_attr = ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct;
		public Proto51400618()
		{
			// Six slots: 0 to 4 for the int32 fields and 5 for the nested struct.
			this.m_field_size = 6;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.color = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.level = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.item_id = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.result = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.is_exist_extras_attr = 0;
			protoField = this.m_field_list[5];
			protoField.field_type = 8u;
			protoField.field_type_name = "ProtoEquipPolishStruct";
			// A null extras_attr, which Deserialize leaves when slot 5 holds no
			// ProtoEquipPolishStruct, is rebuilt from the factory here.
			if (this.extras_attr != null)
			{
				this.extras_attr.reset();
			}
			else
			{
				this.extras_attr = (ProtoFactory.Instance().create_instance("ProtoEquipPolishStruct") as ProtoEquipPolishStruct);
			}
			protoField.object_value = this.extras_attr;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400618>("Proto51400618", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.color;
			this.m_field_list[1].int32_value = this.level;
			this.m_field_list[2].int32_value = this.item_id;
			this.m_field_list[3].int32_value = this.result;
			this.m_field_list[4].int32_value = this.is_exist_extras_attr;
			this.m_field_list[5].object_value = this.extras_attr;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.color = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.level = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.item_id = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.result = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.is_exist_extras_attr = protoField.int32_value;
			protoField = this.m_field_list[5];
			// The old struct is disposed before the decoded one replaces it. Nulling slot 5
			// afterwards stops the slot from keeping a reference to it.
			if (this.extras_attr != null)
			{
				this.extras_attr.Dispose();
			}
			this.extras_attr = (protoField.object_value as ProtoEquipPolishStruct);
			protoField.object_value = null;
		}
	}
}
