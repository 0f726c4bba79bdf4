/*
 * Holds three int32 values, skill_id, skill_level and savvy, in slots 0, 1 and 2 of a pooled
 * message. Serialize copies them in before serialize_stream, and Deserialize copies them out after
 * reset and unserialize_stream.
 */
using System;
namespace Proto
{
	public class Proto50400711 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int skill_id;
		public int skill_level;
		public int savvy;
		public Proto50400711()
		{
			// The size of 3 covers slots 0 to 2, which reset reads directly after init_fields.
			this.m_field_size = 3;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.skill_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.skill_level = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.savvy = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400711>("Proto50400711", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.skill_id;
			this.m_field_list[1].int32_value = this.skill_level;
			this.m_field_list[2].int32_value = this.savvy;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first zeroes both slots and fields, so a slot absent from the stream
			// yields 0.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.skill_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.skill_level = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.savvy = protoField.int32_value;
		}
	}
}
