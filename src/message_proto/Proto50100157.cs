/*
 * Carries role_id as a 64-bit value and scene_id, pixel_x and pixel_y as 32-bit values in slots 0
 * to 3. The same slot order appears in reset, Serialize and Deserialize, so a change to one of the
 * three must be made in all of them.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto50100157 : ProtoMessage, IDisposable, IObjectInPool
	{

		public long role_id;
		public int scene_id;
		public int pixel_x;
		public int pixel_y;

		public Proto50100157()
		{
			// Four slots; reset, Serialize and Deserialize index 0 to 3.
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.INT64;
			field.int64_value = 0;
			this.role_id = 0;
			field = this.m_field_list[1];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.scene_id = 0;
			field = this.m_field_list[2];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.pixel_x = 0;
			field = this.m_field_list[3];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.pixel_y = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100157>("Proto50100157", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			// role_id uses int64_value to match the INT64 type reset gave slot 0; the coordinates
			// use int32_value.
			this.m_field_list[0].int64_value = this.role_id;
			this.m_field_list[1].int32_value = this.scene_id;
			this.m_field_list[2].int32_value = this.pixel_x;
			this.m_field_list[3].int32_value = this.pixel_y;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			// reset zeroes all four slots and fields before the stream is read.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			this.role_id = (long)field.int64_value;
			field = (ProtoField)this.m_field_list[1];
			this.scene_id = (int)field.int32_value;
			field = (ProtoField)this.m_field_list[2];
			this.pixel_x = (int)field.int32_value;
			field = (ProtoField)this.m_field_list[3];
			this.pixel_y = (int)field.int32_value;
		}
	};
}
