/*
 * Carries skill_id, strength_level and passive_id as three Int32 slots. Serialize copies them into
 * slots 0 to 2 and writes them. Deserialize zeroes the slots, reads the stream and copies the
 * values back in that order.
 */
using System;

namespace Proto
{
    public class Proto50400708 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 skill_id;
        public Int32 strength_level;
        public Int32 passive_id;

        public Proto50400708()
        {
            // There are three slots; the indexes 0, 1 and 2 used below depend on this count.
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            skill_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            strength_level = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            passive_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50400708", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Each field goes to a fixed index, so swapping two of these lines would swap skill_id
            // and strength_level in the written message.
            m_field_list[0].int32_value = skill_id;
            m_field_list[1].int32_value = strength_level;
            m_field_list[2].int32_value = passive_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first gives 0 for any slot the read does not fill, rather than a value left
            // from an earlier use of this instance.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            skill_id = field.int32_value;
            field = m_field_list[1];
            strength_level = field.int32_value;
            field = m_field_list[2];
            passive_id = field.int32_value;
        }
    }
}
