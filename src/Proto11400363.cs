/*
 * Pooled message with three ints, scene_id, coord_x and coord_y, held in slots 0 to 2 of the
 * inherited m_field_list in that order. Serialize writes the public fields into their slots and
 * then the stream; Deserialize resets, reads the stream and copies each slot back to its field.
 */
using System;


namespace Proto
{
    public class Proto11400363: ProtoMessage, IDisposable, IObjectInPool
    {
        public int scene_id;
        public int coord_x;
        public int coord_y;

        public Proto11400363()
        {
            // Three slots, one per field; adding a field means raising this count and extending
            // reset, Serialize and Deserialize with the same index.
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 1;
            pft.int32_value = 0;
            scene_id = 0;
            pft = m_field_list[1];
            pft.field_type = 1;
            pft.int32_value = 0;
            coord_x = 0;
            pft = m_field_list[2];
            pft.field_type = 1;
            pft.int32_value = 0;
            coord_y = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400363>("Proto11400363", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = scene_id;
            m_field_list[1].int32_value = coord_x;
            m_field_list[2].int32_value = coord_y;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            scene_id = pft.int32_value;
            pft=m_field_list[1];
            coord_x = pft.int32_value;
            pft=m_field_list[2];
            coord_y = pft.int32_value;
        }
    }
}
