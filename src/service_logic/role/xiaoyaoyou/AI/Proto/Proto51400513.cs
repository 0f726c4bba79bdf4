/*
 * Carries two 32-bit values, lucky and total_lucky, in slots 0 and 1. Serialize fills both slots
 * before writing, and Deserialize zeroes them, reads, and copies them out in the same order.
 */
using System;
using Proto;

//S->C 技能书升级成功率
namespace Proto
{
    public class Proto51400513 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int lucky;
        public int total_lucky;

        public Proto51400513()
        {
            // Two slots, indexed 0 and 1 in every method here.
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            lucky = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            total_lucky = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51400513", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.lucky;
            m_field_list[1].int32_value = this.total_lucky;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing both slots before reading keeps old values out of this message.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.lucky = field.int32_value;
            field = m_field_list[1];
            this.total_lucky = field.int32_value;
        }
    }
}
