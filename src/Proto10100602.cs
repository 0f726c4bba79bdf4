/*
 * Holds two strings and one int32 in a slot order that differs from the field declarations: slot 0
 * is league_name, slot 1 is league_intro and slot 2 is create_type. The constructor sizes the list
 * to 3, builds the slots and resets them. Serialize and Deserialize copy by index, so reset,
 * Serialize and Deserialize must keep the same index for each value.
 */
using System;
namespace Proto
{
    public class Proto10100602:ProtoMessage,IDisposable,IObjectInPool
    {
        public int create_type;
        public string league_name = "";
        public string league_intro = "";
        public Proto10100602()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            // Type code 7 is paired with string_value and code 1 with int32_value in this class,
            // so a slot's code has to match the member that Serialize writes.
            f.field_type = 7;
            f.string_value = "";
            league_name = "";
            f = m_field_list[1];
            f.field_type = 7;
            f.string_value = "";
            league_intro = "";
            f = m_field_list[2];
            f.field_type = 1;
            f.int32_value = 0;
            create_type = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100602>("Proto10100602",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = league_name;
            m_field_list[1].string_value = league_intro;
            m_field_list[2].int32_value = create_type;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            league_name = field.string_value;
            field = m_field_list[1];
            league_intro = field.string_value;
            field = m_field_list[2];
            create_type = field.int32_value;
        }
    }
}
