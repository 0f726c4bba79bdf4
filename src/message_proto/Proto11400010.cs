/*
 * Carries one 32-bit item_num in slot 0. The public field is the copy callers use, the slot is the
 * copy the stream code reads and writes, and Serialize and Deserialize keep the two in step.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto11400010 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int item_num;

		public Proto11400010()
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
			this.item_num = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400010>("Proto11400010", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			// The slot is refreshed here because nothing else in this class copies item_num into
			// it.
			this.m_field_list[0].int32_value = this.item_num;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			this.item_num = (int)field.int32_value;
		}
	};
}
