/*
 * Pairs a 64-bit beast_id in slot 0 with a 32-bit item_id in slot 1. Serialize and Deserialize
 * both match fields to slots by position, so the slot order must stay the same in both methods and
 * in reset.
 */
using System;
using Proto;

//C->S 使用说明书
namespace Proto
{
    public class Proto11400504 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long beast_id;
        public int item_id;

        public Proto11400504()
        {
            // This is set before init_fields and reset. reset indexes slots 0 and 1, so the count
            // has to cover every slot mapped below.
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            beast_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            item_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400504", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.beast_id;
            m_field_list[1].int32_value = this.item_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means a field the stream does not fill reads back as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.beast_id = field.int64_value;
            field = m_field_list[1];
            this.item_id = field.int32_value;
        }
    }
}
