/*
 * Carries one Int32, open_mode, in a single field slot. The constructor sizes and zeroes the slot.
 * Serialize copies open_mode into the slot before writing it. Deserialize resets, reads the stream
 * and copies the slot back into open_mode.
 */
using System;

namespace Proto
{
    public class Proto10100642 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 open_mode; //玩法模式

        public Proto10100642()
        {
            m_field_size = 1;
            // m_field_size has to be set before this, because reset reads m_field_list[0] straight
            // after init_fields.
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            open_mode = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10100642", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = open_mode;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            open_mode = field.int32_value;
        }
    }
}
