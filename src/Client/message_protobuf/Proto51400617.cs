/*
 * Carries two int32 values, equip_id in slot 0 and result in slot 1, in a pooled message.
 * Serialize fills the slots before writing, and Deserialize copies them out after reset and
 * unserialize_stream.
 */
using System;
namespace Proto
{
	public class Proto51400617 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int equip_id;
		public int result;
		public Proto51400617()
		{
			this.m_field_size = 2;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.equip_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.result = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400617>("Proto51400617", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.equip_id;
			this.m_field_list[1].int32_value = this.result;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs first, so values from a previous use of this instance cannot reach fields
			// that the stream leaves unset.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.equip_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.result = protoField.int32_value;
		}
	}
}
