/*
 * Carries two Int32 values, skill_id in slot 0 and passive_id in slot 1. Serialize and Deserialize
 * use the same indexes as reset, so each value is written to and read from the same slot.
 */
using System;

namespace Proto
{
    public class Proto10400709 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 skill_id;
        public Int32 passive_id;

        public Proto10400709()
        {
            // There are two slots: index 0 holds skill_id and index 1 holds passive_id.
            m_field_size = 2;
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
            passive_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10400709", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = skill_id;
            m_field_list[1].int32_value = passive_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Both slots are zeroed first, so any slot the read does not set gives 0 for its
            // field.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            skill_id = field.int32_value;
            field = m_field_list[1];
            passive_id = field.int32_value;
        }
    }
}
