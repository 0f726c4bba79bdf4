/*
 * Wraps one string, league_intro, in a single slot of type code 7. reset sets the field and the
 * slot to the empty string, and Serialize copies the field into string_value before
 * serialize_stream. Deserialize resets, decodes and reads the value back, so if the stream leaves
 * the slot untouched the field ends as "" rather than the previous text.
 */
using System;
namespace Proto
{
    public class Proto10100611:ProtoMessage,IDisposable,IObjectInPool
    {
        public string league_intro = "";
        public Proto10100611()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 7;
            f.string_value = "";
            league_intro = "";
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100611>("Proto10100611",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = league_intro;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            league_intro = field.string_value;
        }
    }
}
