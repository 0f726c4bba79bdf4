/*
 * Carries a 64-bit role_id in slot 0 and a 32-bit state in slot 1. Serialize syncs the public
 * fields into the slots before writing, and Deserialize syncs them back after reading.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto80400320 : ProtoMessage, IDisposable, IObjectInPool
	{

		public long role_id;
		public int state;

		public Proto80400320()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			// Slot 0 is INT64 and slot 1 is INT32; the value members used here must match the ones
			// in Serialize and Deserialize.
			field.field_type = (uint)eProtoFieldType.INT64;
			field.int64_value = 0;
			this.role_id = 0;
			field = this.m_field_list[1];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.state = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400320>("Proto80400320", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value = this.role_id;
			this.m_field_list[1].int32_value = this.state;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			this.role_id = (long)field.int64_value;
			field = (ProtoField)this.m_field_list[1];
			this.state = (int)field.int32_value;
		}
	};
}
