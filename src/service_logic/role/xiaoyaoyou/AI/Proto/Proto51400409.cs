/*
 * Carries one 32-bit id in slot 0. Serialize copies it in before writing, and Deserialize resets
 * it, reads, and copies it out.
 */
using System;
using Proto;

//S->C 灵气幻影更新
namespace Proto
{
    public class Proto51400409 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int id;

        public Proto51400409()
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
            id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51400409", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first gives 0 for id when the stream leaves slot 0 at its reset value.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.id = field.int32_value;
        }
    }
}
