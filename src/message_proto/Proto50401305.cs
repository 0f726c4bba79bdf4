/*
 * Carries four 32-bit values, gold, times, left_times and flag, in slots 0 to 3. Serialize copies
 * them into the slots and writes the list. Deserialize resets, reads the stream and copies the
 * slots back in the same order.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto50401305 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int gold;
		public int times;
		public int left_times;
		public int flag;

		public Proto50401305()
		{
			// Matches the four slots that reset and both copy methods index.
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.gold = 0;
			field = this.m_field_list[1];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.times = 0;
			field = this.m_field_list[2];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.left_times = 0;
			field = this.m_field_list[3];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.flag = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50401305>("Proto50401305", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			// The slots are filled just before writing, so any field change made before Serialize
			// is sent.
			this.m_field_list[0].int32_value = this.gold;
			this.m_field_list[1].int32_value = this.times;
			this.m_field_list[2].int32_value = this.left_times;
			this.m_field_list[3].int32_value = this.flag;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			// reset comes first so every slot has its INT32 type and a zero before
			// unserialize_stream runs.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			this.gold = (int)field.int32_value;
			field = (ProtoField)this.m_field_list[1];
			this.times = (int)field.int32_value;
			field = (ProtoField)this.m_field_list[2];
			this.left_times = (int)field.int32_value;
			field = (ProtoField)this.m_field_list[3];
			this.flag = (int)field.int32_value;
		}
	};
}
