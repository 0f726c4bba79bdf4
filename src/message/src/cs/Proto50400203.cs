/*
 * Carries four integers, scene_id, pixel_x, pixel_y and space_id, in field slots 0 to 3. Serialize
 * fills the slots from the fields and then writes; Deserialize zeroes the slots, reads the stream,
 * and copies the slots back into the fields in the same order.
 */
using System;

namespace Proto
{
	public class Proto50400203 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int scene_id;
		public int pixel_x;
		public int pixel_y;
		public int space_id;
		
		public Proto50400203()
		{
			// Four slots, one per field; each field's slot index is the same in reset, Serialize
			// and Deserialize.
			m_field_size = 4;
			
			init_fields();
			reset();
		}

		public void reset()
		{
			var field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			scene_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			pixel_x = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			pixel_y = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			space_id = 0;
		}

		public void Dispose()
		{
			// Passes the class name as the pool key; the fields are not cleared here but by reset
			// at the start of the next Deserialize.
			Proto.ProtoFactory.Instance().recycle_instance("Proto50400203", this);
		}

		override public void Serialize(Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = scene_id;
			m_field_list[1].int32_value = pixel_x;
			m_field_list[2].int32_value = pixel_y;
			m_field_list[3].int32_value = space_id;
			
			serialize_stream(stream);
		}

		public override void Deserialize(Proto.ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);

			var field = m_field_list[0];
			scene_id = field.int32_value;
			field = m_field_list[1];
			pixel_x = field.int32_value;
			field = m_field_list[2];
			pixel_y = field.int32_value;
			field = m_field_list[3];
			space_id = field.int32_value;
		}
	}
}
