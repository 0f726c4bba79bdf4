/*
 * Carries one 64-bit mover_id through a pooled message. Serialize copies it into field slot 0
 * before the base class writes, and Deserialize resets, reads the stream, then copies slot 0 back
 * out.
 */
using System;
using Proto;

//C->S 客户端邀请跟随
namespace Proto
{
    public class Proto10400937 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long mover_id;

        public Proto10400937()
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
            mover_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto10400937", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.mover_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset runs first so that a reused instance starts from zero. If the stream leaves
            // slot 0 at its reset value, mover_id comes out as 0 and not as an old value.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.mover_id = field.int64_value;
        }
    }
}
