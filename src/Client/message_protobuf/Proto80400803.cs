/*
 * Wraps one int32, vip_type, in a pooled one-slot message. It is copied into slot 0 before
 * serialize_stream and back out after reset and unserialize_stream.
 */
using System;
namespace Proto
{
	public class Proto80400803 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int vip_type;
		public Proto80400803()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.vip_type = 0;
		}
		public void Dispose()
		{
			// Recycles the instance through the factory pool instead of freeing it.
			ProtoFactory.Instance().recycle_instance<Proto80400803>("Proto80400803", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.vip_type;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.vip_type = protoField.int32_value;
		}
	}
}
