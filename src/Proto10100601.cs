/*
 * Moves two int32 values, page_index and show_join, between public fields and the two-slot field
 * list that the ProtoMessage base reads and writes. Serialize copies the fields into slots 0 and 1
 * before serialize_stream, and Deserialize zeroes both, runs unserialize_stream and copies the
 * slots back. Dispose hands the instance to ProtoFactory.recycle_instance under its class name
 * instead of releasing it.
 */
using System;
namespace Proto
{
    public class Proto10100601:ProtoMessage,IDisposable,IObjectInPool
    {
        public int page_index;
        public int show_join;
        public Proto10100601()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            page_index = 0;
            f = m_field_list[1];
            f.field_type = 1;
            f.int32_value = 0;
            show_join = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100601>("Proto10100601",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = page_index;
            m_field_list[1].int32_value = show_join;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            page_index = field.int32_value;
            field = m_field_list[1];
            show_join = field.int32_value;
        }
    }
}
