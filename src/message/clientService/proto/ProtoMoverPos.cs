/*
 * Moves role_id and the two pixel coordinates between public fields and three ProtoField slots:
 * role_id in 64-bit slot 0, pixel_x in slot 1, pixel_y in slot 2. Serialize fills the slots, then
 * writes; Deserialize clears, reads, then copies the slots back.
 */
using System;

namespace Proto
{
	public class ProtoMoverPos : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_id;
		public int pixel_x;
		public int pixel_y;

		public ProtoMoverPos()
		{
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pixel_x = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pixel_y = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoMoverPos", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].int32_value = pixel_x;
			m_field_list[2].int32_value = pixel_y;

			serialize_stream(stream);
		}

		override public void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means a coordinate the stream leaves unset comes back as 0.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			pixel_x = field.int32_value;
			field = m_field_list[2];
			pixel_y = field.int32_value;

		}
	}
}
