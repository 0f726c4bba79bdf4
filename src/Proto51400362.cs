/*
 * Pooled message with five ints, index, scene_id, coord_x, coord_y and type, in slots 0 to 4 of
 * m_field_list in that order. Serialize writes all five into their slots before the stream, and
 * Deserialize resets, reads and copies each slot back.
 */
using System;


namespace Proto
{
    public class Proto51400362: ProtoMessage, IDisposable, IObjectInPool
    {
        public int index;
        public int scene_id;
        public int coord_x;
        public int coord_y;
        public int type;

        public Proto51400362()
        {
            // Five slots; reset, Serialize and Deserialize each address indices 0 to 4, so this
            // count and those three methods must change together.
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 1;
            pft.int32_value = 0;
            index = 0;
            pft = m_field_list[1];
            pft.field_type = 1;
            pft.int32_value = 0;
            scene_id = 0;
            pft = m_field_list[2];
            pft.field_type = 1;
            pft.int32_value = 0;
            coord_x = 0;
            pft = m_field_list[3];
            pft.field_type = 1;
            pft.int32_value = 0;
            coord_y = 0;
            pft = m_field_list[4];
            pft.field_type = 1;
            pft.int32_value = 0;
            type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400362>("Proto51400362", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot positions must match the ones Deserialize reads from, or values land in the
            // wrong fields; here index is slot 0 and type slot 4.
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = scene_id;
            m_field_list[2].int32_value = coord_x;
            m_field_list[3].int32_value = coord_y;
            m_field_list[4].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first zeroes all five fields.
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            index = pft.int32_value;
            pft=m_field_list[1];
            scene_id = pft.int32_value;
            pft=m_field_list[2];
            coord_x = pft.int32_value;
            pft=m_field_list[3];
            coord_y = pft.int32_value;
            pft=m_field_list[4];
            type = pft.int32_value;
        }
    }
}
