/*
 * Carries three int32 values, scheme, index and skill_id, in slots 0 to 2, all with type code 1.
 * Serialize copies them into int32_value in that order before serialize_stream. Deserialize first
 * zeroes all three through reset, then decodes and copies them back, so a value the stream leaves
 * untouched reads as 0.
 */
using System;
namespace Proto
{
    public class Proto10400704:ProtoMessage,IDisposable,IObjectInPool
    {
        public int scheme;
        public int index;
        public int skill_id;
        public Proto10400704()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            scheme = 0;
            f = m_field_list[1];
            f.field_type = 1;
            f.int32_value = 0;
            index = 0;
            f = m_field_list[2];
            f.field_type = 1;
            f.int32_value = 0;
            skill_id = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10400704>("Proto10400704",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = scheme;
            // index is a public message field, not a position in m_field_list; it lives in slot 1.
            m_field_list[1].int32_value = index;
            m_field_list[2].int32_value = skill_id;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            scheme = field.int32_value;
            field = m_field_list[1];
            index = field.int32_value;
            field = m_field_list[2];
            skill_id = field.int32_value;
        }
    }
}
