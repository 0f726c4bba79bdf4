/*
 * Pooled message with two ints, result in slot 0 and buff_id in slot 1 of m_field_list; Serialize
 * copies the fields into the slots and writes, and Deserialize resets, reads and copies them back.
 */
using System;


namespace Proto
{
    public class Proto50400940: ProtoMessage, IDisposable, IObjectInPool
    {
        public int result;
        public int buff_id;

        public Proto50400940()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 1;
            pft.int32_value = 0;
            result = 0;
            pft = m_field_list[1];
            pft.field_type = 1;
            pft.int32_value = 0;
            buff_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50400940>("Proto50400940", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Field order here must match reset and Deserialize, since slots are matched by index.
            m_field_list[0].int32_value = result;
            m_field_list[1].int32_value = buff_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first so values from the previous use of this pooled instance do not survive
            // into the new one.
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            result = pft.int32_value;
            pft=m_field_list[1];
            buff_id = pft.int32_value;
        }
    }
}
