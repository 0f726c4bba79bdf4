/*
 * Carries one 32-bit skill_book_id in slot 0. Serialize copies it into the slot, and Deserialize
 * resets it, reads, and copies it back.
 */
using System;
using Proto;

//技能书升级界面刷新
namespace Proto
{
    public class Proto51400512 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int skill_book_id;

        public Proto51400512()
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
            skill_book_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51400512", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.skill_book_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset first, so a stream that leaves slot 0 unchanged gives skill_book_id 0 and not
            // a value from an earlier message.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.skill_book_id = field.int32_value;
        }
    }
}
