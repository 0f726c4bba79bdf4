/*
 * Carries one 32-bit value, named acton, in slot 0. Serialize pushes it into the slot before
 * writing, and Deserialize resets it to 0, reads, and pulls it back.
 */
using System;
using Proto;

//C->S 查看当前技能书
namespace Proto
{
    public class Proto11400510 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int acton;

        public Proto11400510()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            acton = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400510", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is refreshed from the public field on every call, so the field is the only
            // place to set the outgoing value.
            m_field_list[0].int32_value = this.acton;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.acton = field.int32_value;
        }
    }
}
