/*
 * Carries one 64-bit beast in slot 0. Serialize copies it into the slot, and Deserialize resets
 * it, reads, and copies it out.
 */
using System;
using Proto;

//C->S 潜能一键合魂
namespace Proto
{
    public class Proto11400524 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long beast;

        public Proto11400524()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            beast = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400524", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.beast;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // Gives 0 when the stream left the slot at the value reset set.
            this.beast = field.int64_value;
        }
    }
}
