/*
 * Carries five ints: map_index, map_count, state, coord_x and coord_y. They sit in slots 0 to 4 of
 * m_field_list, each as PBS_SVAR_INT. Serialize copies the fields into the slots and calls
 * serialize_stream. Deserialize resets all five to 0, runs unserialize_stream and copies each slot
 * back into the field with the same position. Dispose hands the instance to ProtoFactory for
 * recycling.
 */
using System;

namespace Proto
{
    public class Proto51400113 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int map_index;
        public int map_count;
        public int state;
        public int coord_x;
        public int coord_y;

        public Proto51400113()
        {
            // The count of 5 covers indices 0 to 4, which reset, Serialize and Deserialize all
            // use. A sixth field needs this raised and a matching block in each method.
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//map_index
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            map_index = 0;
            field = m_field_list[1];//map_count
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            map_count = 0;
            field = m_field_list[2];//state
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            state = 0;
            field = m_field_list[3];//coord_x
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            coord_x = 0;
            field = m_field_list[4];//coord_y
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            coord_y = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400113>("Proto51400113" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Fields are copied into slots just before writing, because the public fields, not the
            // slots, are what callers edit.
            m_field_list[0].int32_value = map_index;
            m_field_list[1].int32_value = map_count;
            m_field_list[2].int32_value = state;
            m_field_list[3].int32_value = coord_x;
            m_field_list[4].int32_value = coord_y;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first means a field the stream omits, such as state, ends up 0 after
            // decoding.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//map_index
            map_index = field.int32_value;
            field = m_field_list[1];//map_count
            map_count = field.int32_value;
            field = m_field_list[2];//state
            state = field.int32_value;
            field = m_field_list[3];//coord_x
            coord_x = field.int32_value;
            field = m_field_list[4];//coord_y
            coord_y = field.int32_value;
        }
    }
}
