/*
 * Wraps one int32, aim_item_id, in slot 0 of m_field_list; Serialize moves it into the slot and
 * Deserialize moves it back out.
 */
using System;
using Proto;

namespace Proto
{
    public class Proto51400626 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int aim_item_id;

        public Proto51400626()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1u;
            field.int32_value = 0;
            aim_item_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400626>("Proto51400626", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // aim_item_id and the slot are separate copies, so the slot is refreshed on every
            // call.
            m_field_list[0].int32_value = aim_item_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset must come before unserialize_stream; run after it, reset would zero the value
            // just read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            aim_item_id = field.int32_value;
        }
    }
}
