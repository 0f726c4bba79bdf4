/*
 * Pooled message holding one int, buff_id, mirrored in slot 0 of the inherited m_field_list:
 * Serialize copies the field into the slot before writing, and Deserialize resets, reads, then
 * copies the slot back.
 */
using System;


namespace Proto
{
    public class Proto10400940: ProtoMessage, IDisposable, IObjectInPool
    {
        public int buff_id;

        public Proto10400940()
        {
            // The count is set before init_fields and reset because reset indexes m_field_list[0]
            // right away.
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 1;
            pft.int32_value = 0;
            buff_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10400940>("Proto10400940", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = buff_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            buff_id = pft.int32_value;
        }
    }
}
