/*
 * Carries a 64-bit role_id in slot 0 and a 32-bit last_sec in slot 1. Serialize copies both into
 * the slots before writing, and Deserialize resets, reads, and copies them back.
 */
using System;
using Proto;

//S->C 获得祭祀道具冷却时间
namespace Proto
{
    public class Proto80400925 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long role_id;
        public int last_sec;

        public Proto80400925()
        {
            // Two slots, which reset and both serializers index as 0 and 1.
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            role_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            last_sec = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400925", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.role_id;
            m_field_list[1].int32_value = this.last_sec;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing first gives 0 for any value the stream leaves at its reset value.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.role_id = field.int64_value;
            field = m_field_list[1];
            this.last_sec = field.int32_value;
        }
    }
}
