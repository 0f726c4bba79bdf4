/*
 * Holds item_index, item_id and item_num as 32-bit values mapped one to one onto slots 0 to 2. The
 * slot order set in reset is the order Serialize fills and Deserialize reads back, so adding a
 * field means changing reset, both copy blocks and the size together.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto10100805 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int item_index;
		public int item_id;
		public int item_num;

		public Proto10100805()
		{
			// Matches the three slots that reset, Serialize and Deserialize index.
			this.m_field_size = 3;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.item_index = 0;
			field = this.m_field_list[1];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.item_id = 0;
			field = this.m_field_list[2];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.item_num = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto10100805>("Proto10100805", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.item_index;
			this.m_field_list[1].int32_value = this.item_id;
			this.m_field_list[2].int32_value = this.item_num;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			// reset runs before unserialize_stream so every slot carries its INT32 type tag and
			// starts at zero.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			this.item_index = (int)field.int32_value;
			field = (ProtoField)this.m_field_list[1];
			this.item_id = (int)field.int32_value;
			field = (ProtoField)this.m_field_list[2];
			this.item_num = (int)field.int32_value;
		}
	};
}
