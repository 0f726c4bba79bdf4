/*
 * Carries two int32 values, type and page, between public fields and slots 0 and 1 of the base
 * class's m_field_list. Serialize copies the fields into the slots before writing. Deserialize
 * zeroes everything with reset, reads the stream into the slots, then copies the slots back out.
 */
using System;
using Proto;

namespace Proto
{
    public class Proto10102001 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int type;
        public int page;

        public Proto10102001()
        {
            // reset below reads slots 0 and 1, so the slot count is set before init_fields and
            // reset run.
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1u;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[1];
            field.field_type = 1u;
            field.int32_value = 0;
            page = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10102001>("Proto10102001", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = type;
            m_field_list[1].int32_value = page;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            type = field.int32_value;
            field = m_field_list[1];
            page = field.int32_value;
        }
    }
}
