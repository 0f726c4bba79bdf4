/*
 * Exchanges a 32-bit type, a 64-bit beast and a 32-bit amount in slots 0, 1 and 2. All three are
 * copied into their slots before the write and back out after the read. reset zeroes both the
 * slots and the public fields, so a pooled instance starts from zero.
 */
using System;
using Proto;

//C->S 合魂
namespace Proto
{
    public class Proto11400522 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int type;
        public long beast;
        public int amount;

        public Proto11400522()
        {
            // reset and both serializers index slots 0 to 2, so this count must match them.
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            beast = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            amount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400522", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.type;
            // Only slot 1 uses the 64-bit value. Writing beast through int32_value would mismatch
            // the type code 2 that reset sets for this slot.
            m_field_list[1].int64_value = this.beast;
            m_field_list[2].int32_value = this.amount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Without this reset, a field the stream does not set would keep the value from the
            // message last decoded into this pooled object.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.type = field.int32_value;
            field = m_field_list[1];
            this.beast = field.int64_value;
            field = m_field_list[2];
            this.amount = field.int32_value;
        }
    }
}
