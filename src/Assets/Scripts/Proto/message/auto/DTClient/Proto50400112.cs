/*
 * Carries pixel_x, pixel_y and base_speed as three int32 slots in m_field_list, in that fixed
 * order. Serialize copies the public fields into slots 0 to 2 and calls serialize_stream.
 * Deserialize resets, calls unserialize_stream, then reads the same slots back.
 */
using System;

namespace Proto
{
	public class Proto50400112 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int pixel_x;
		public int pixel_y;
		public int base_speed;

        public Proto50400112()
		{            
			m_field_size = 3;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			pixel_x = 0;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			pixel_y = 0;

			field = m_field_list[2];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			base_speed = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto50400112>("Proto50400112", this);
        }

        /// <summary>
        /// Example: pixel_x 10, pixel_y 20 and base_speed 5 put 10, 20 and 5 into slots 0, 1 and 2
        /// before serialize_stream runs, so the slot index, not the field name, fixes where each
        /// value goes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = pixel_x;
			m_field_list[1].int32_value = pixel_y;
			m_field_list[2].int32_value = base_speed;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pixel_x = field.int32_value;

			field = m_field_list[1];
			pixel_y = field.int32_value;

			field = m_field_list[2];
			base_speed = field.int32_value;

		}

	}

}
