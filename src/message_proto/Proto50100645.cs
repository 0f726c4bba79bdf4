/*
 * Carries one 64-bit car_id in slot 0, which reset types as INT64. Serialize copies car_id into
 * int64_value before writing, and Deserialize copies it back out after reading.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto50100645 : ProtoMessage, IDisposable, IObjectInPool
	{

		public long car_id;

		public Proto50100645()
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
			this.car_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100645>("Proto50100645", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value = this.car_id;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			// int64_value is read here, not int32_value, to match the INT64 type set on the slot.
			this.car_id = (long)field.int64_value;
		}
	};
}
