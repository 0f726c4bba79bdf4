/*
 * Wraps a single int32, league_flag, in slot 0 with type code 1. Serialize writes it to
 * int32_value before serialize_stream, and Deserialize resets it to 0, decodes and reads it back.
 * Dispose hands the instance to the ProtoFactory pool under the key "Proto50100622".
 */
using System;
namespace Proto
{
    public class Proto50100622:ProtoMessage,IDisposable,IObjectInPool
    {
        public int league_flag;
        public Proto50100622()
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
            league_flag = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100622>("Proto50100622",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = league_flag;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            league_flag = field.int32_value;
        }
    }
}
