/*
 * Carries open_mode and open_state as two Int32 slots. The constructor builds and zeroes them, and
 * Serialize copies the fields in before writing. Deserialize zeroes the slots, reads the stream
 * and copies the values out.
 */
using System;

namespace Proto
{
    public class Proto50100641 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 open_mode; //玩法模式
        public Int32 open_state; //是否开启

        public Proto50100641()
        {
            // There are two slots: index 0 for open_mode and index 1 for open_state, as reset sets
            // them up.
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
            open_mode = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            open_state = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto50100641", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both slots are refreshed on each call, so the written message reflects the fields at
            // the moment Serialize runs.
            m_field_list[0].int32_value = open_mode;
            m_field_list[1].int32_value = open_state;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            open_mode = field.int32_value;
            field = m_field_list[1];
            open_state = field.int32_value;
        }
    }
}
