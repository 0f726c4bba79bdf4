/*
 * Carries a 64-bit beast in slot 0 and a 32-bit action in slot 1. Serialize fills both slots from
 * the public fields before writing, and Deserialize resets them, reads, and copies them back.
 */
using System;
using Proto;

//C->S 查看其他聚魂效果
namespace Proto
{
    public class Proto11400523 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long beast;
        public int action;

        public Proto11400523()
        {
            // Two slots. reset writes index 1, so the count has to be at least 2.
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            beast = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            action = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400523", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.beast;
            m_field_list[1].int32_value = this.action;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing before the read means the result reflects only this stream.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.beast = field.int64_value;
            field = m_field_list[1];
            this.action = field.int32_value;
        }
    }
}
