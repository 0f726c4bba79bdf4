/*
 * Carries four int32 values, flag, gold, cultivation and get_cultivation, in slots 0 to 3 of a
 * pooled message. Serialize fills the slots from the fields and calls serialize_stream.
 * Deserialize resets, calls unserialize_stream and copies the slots back in the same order.
 */
using System;
namespace Proto
{
	public class Proto51402705 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int flag;
		public int gold;
		public int cultivation;
		public int get_cultivation;
		public Proto51402705()
		{
			// Four slots match the indexes 0 to 3 used below, and init_fields runs before reset
			// reads them.
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.flag = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.gold = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.cultivation = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.get_cultivation = 0;
		}
		public void Dispose()
		{
			// Puts this instance back into the factory pool under its class-name key.
			ProtoFactory.Instance().recycle_instance<Proto51402705>("Proto51402705", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.flag;
			this.m_field_list[1].int32_value = this.gold;
			this.m_field_list[2].int32_value = this.cultivation;
			this.m_field_list[3].int32_value = this.get_cultivation;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means any slot the stream leaves unset reads back as 0.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.flag = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.gold = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.cultivation = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.get_cultivation = protoField.int32_value;
		}
	}
}
