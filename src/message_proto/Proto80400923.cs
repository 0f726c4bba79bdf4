/*
 * Carries rescue_sort and rescue_left as 32-bit values in slots 0 and 1, and rescue_id as a 64-bit
 * value in slot 2. Serialize copies them into the slots before writing; Deserialize resets, reads
 * and copies them back.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto80400923 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int rescue_sort;
		public int rescue_left;
		public long rescue_id;

		public Proto80400923()
		{
			this.m_field_size = 3;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.rescue_sort = 0;
			field = this.m_field_list[1];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.rescue_left = 0;
			field = this.m_field_list[2];
			// The last slot is the INT64 one here, unlike the messages above where the 64-bit id
			// comes first, so rescue_id uses int64_value in both copy methods.
			field.field_type = (uint)eProtoFieldType.INT64;
			field.int64_value = 0;
			this.rescue_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400923>("Proto80400923", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.rescue_sort;
			this.m_field_list[1].int32_value = this.rescue_left;
			this.m_field_list[2].int64_value = this.rescue_id;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			// reset restores the slot types and zeros before unserialize_stream runs.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			this.rescue_sort = (int)field.int32_value;
			field = (ProtoField)this.m_field_list[1];
			this.rescue_left = (int)field.int32_value;
			field = (ProtoField)this.m_field_list[2];
			this.rescue_id = (long)field.int64_value;
		}
	};
}
