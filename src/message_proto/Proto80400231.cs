/*
 * Carries one 64-bit mover_id in slot 0, which reset types as INT64. Serialize copies it into
 * int64_value before writing, and Deserialize copies it back after reading.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto80400231 : ProtoMessage, IDisposable, IObjectInPool
	{

		public long mover_id;

		public Proto80400231()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.INT64;
			field.int64_value = 0;
			this.mover_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400231>("Proto80400231", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value = this.mover_id;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			// reset zeroes slot 0 and mover_id before the stream is read into the slot.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			this.mover_id = (long)field.int64_value;
		}
	};
}
