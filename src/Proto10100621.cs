/*
 * Declares two pooled messages: Proto10100621, a one-slot request with an int32 page_index, and
 * Proto50100626, a five-slot message of int32 values. Both follow the same cycle. reset zeroes the
 * public fields and their slots, and Serialize writes the fields into the slots by index and calls
 * serialize_stream. Deserialize resets, runs unserialize_stream and reads the slots back.
 */
using System;
namespace Proto
{
    public class Proto10100621:ProtoMessage,IDisposable,IObjectInPool
    {
        public int page_index;
        public Proto10100621()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            page_index = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100621>("Proto10100621",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = page_index;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            page_index = field.int32_value;
        }
    }
    /// <summary>
    /// Slots 0 to 4 follow the declaration order of copper, gold, send_flag, total_copper and
    /// total_gold, all with type code 1. Adding a field means raising m_field_size and giving the
    /// field the next index in reset, Serialize and Deserialize alike.
    /// </summary>
    public class Proto50100626:ProtoMessage,IDisposable,IObjectInPool
    {
        public int copper;
        public int gold;
        public int send_flag;
        public int total_copper;
        public int total_gold;
        public Proto50100626()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            copper = 0;
            f = m_field_list[1];
            f.field_type = 1;
            f.int32_value = 0;
            gold = 0;
            f = m_field_list[2];
            f.field_type = 1;
            f.int32_value = 0;
            send_flag = 0;
            f = m_field_list[3];
            f.field_type = 1;
            f.int32_value = 0;
            total_copper = 0;
            f = m_field_list[4];
            f.field_type = 1;
            f.int32_value = 0;
            total_gold = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100626>("Proto50100626",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // With copper 120 and gold 3, slots 0 and 1 hold 120 and 3 when serialize_stream runs.
            // A field the caller did not set holds whatever it was last given, which is 0 after
            // construction or reset.
            m_field_list[0].int32_value = copper;
            m_field_list[1].int32_value = gold;
            m_field_list[2].int32_value = send_flag;
            m_field_list[3].int32_value = total_copper;
            m_field_list[4].int32_value = total_gold;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            copper = field.int32_value;
            field = m_field_list[1];
            gold = field.int32_value;
            field = m_field_list[2];
            send_flag = field.int32_value;
            field = m_field_list[3];
            total_copper = field.int32_value;
            field = m_field_list[4];
            total_gold = field.int32_value;
        }
    }
}
