/*
 * Carries scene_id, pixel_x and pixel_y as three PBS_SVAR_INT slots, 0 to 2, of m_field_list.
 * Serialize fills the slots from the public fields and then calls serialize_stream. Deserialize
 * zeroes everything with reset, calls unserialize_stream and copies the slot values into the
 * fields. Dispose gives the object to ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto50400501 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int scene_id;
        public int pixel_x;
        public int pixel_y;

        public Proto50400501()
        {
            // Three slots are used, so the count is 3. reset fails to index slot 2 if this is
            // smaller.
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//scene_id
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            scene_id = 0;
            field = m_field_list[1];//pixel_x
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            pixel_x = 0;
            field = m_field_list[2];//pixel_y
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            pixel_y = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50400501>("Proto50400501" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = scene_id;
            m_field_list[1].int32_value = pixel_x;
            m_field_list[2].int32_value = pixel_y;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs before reading, so pixel_x or pixel_y left unset by the stream reads as 0
            // and not as a stale value.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//scene_id
            scene_id = field.int32_value;
            field = m_field_list[1];//pixel_x
            pixel_x = field.int32_value;
            field = m_field_list[2];//pixel_y
            pixel_y = field.int32_value;
        }
    }
}
