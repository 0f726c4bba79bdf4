/*
 * Wraps one int32, index, in a pooled one-slot message. Serialize copies it into slot 0, and
 * Deserialize copies it out of that slot after reset and unserialize_stream.
 */
using System;
namespace Proto
{
	public class Proto11402902 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int index;
		public Proto11402902()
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
			this.index = 0;
		}
		public void Dispose()
		{
			// Nothing is freed here; the object goes back to the factory pool under its class
			// name.
			ProtoFactory.Instance().recycle_instance<Proto11402902>("Proto11402902", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.index;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.index = protoField.int32_value;
		}
	}
}
