/*
 * Wraps one 32-bit page_index in a one-slot field list. Serialize copies it into the slot, and
 * Deserialize copies it out after reset and unserialize_stream.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto10100807 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int page_index;

		public Proto10100807()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.page_index = 0;
		}

		public void Dispose()
		{
			// Recycles through ProtoFactory under its own class name instead of freeing anything.
			ProtoFactory.Instance().recycle_instance<Proto10100807>("Proto10100807", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.page_index;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			this.page_index = (int)field.int32_value;
		}
	};
}
