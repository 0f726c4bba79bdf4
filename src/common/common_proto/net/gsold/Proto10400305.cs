/*
 * Carries four ints, index, scene_id, coord_x and coord_y, between public fields and slots 0 to 3
 * of the base class's m_field_list, with each slot typed PBS_SVAR_INT. Serialize copies the fields
 * into the slots and then calls serialize_stream. Deserialize zeroes the fields and slots with
 * reset, calls unserialize_stream, and copies the slots back out. Dispose passes the instance to
 * ProtoFactory.recycle_instance under its class name.
 */
using System;

namespace Proto
{
    public class Proto10400305 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int index;
        public int scene_id;
        public int coord_x;
        public int coord_y;

        public Proto10400305()
        {
            // The size is set before init_fields and reset run, and reset indexes m_field_list at
            // 0 through 3, so adding a field means raising this count as well.
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//index
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            index = 0;
            field = m_field_list[1];//scene_id
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            scene_id = 0;
            field = m_field_list[2];//coord_x
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            coord_x = 0;
            field = m_field_list[3];//coord_y
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            coord_y = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10400305>("Proto10400305" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = scene_id;
            m_field_list[2].int32_value = coord_x;
            m_field_list[3].int32_value = coord_y;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means a slot the stream leaves unset comes out as 0, not as a value
            // left from an earlier use of this recycled object.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//index
            index = field.int32_value;
            field = m_field_list[1];//scene_id
            scene_id = field.int32_value;
            field = m_field_list[2];//coord_x
            coord_x = field.int32_value;
            field = m_field_list[3];//coord_y
            coord_y = field.int32_value;
        }
    }
}
