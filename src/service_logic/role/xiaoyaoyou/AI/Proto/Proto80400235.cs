/*
 * Exchanges two 64-bit ids, show_ai_id and hide_ai_id, a show_ai_name string, and a 32-bit flag,
 * in slots 0 to 3. reset sets the string slot and field to "" and zeroes the rest. Serialize
 * copies all four into the slots, and Deserialize copies them back after a reset and read.
 */
using System;
using Proto;

//S->C 聚魂-显示或隐藏聚魂
namespace Proto
{
    public class Proto80400235 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long show_ai_id;
        public long hide_ai_id;
        public string show_ai_name = "";
        public int flag;

        public Proto80400235()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            show_ai_id = 0;
            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            hide_ai_id = 0;
            field = m_field_list[2];
            // Type code 7 goes with string_value, here and in the other string slots in this
            // document. The empty string is the reset value for both the slot and the field.
            field.field_type = 7;
            field.string_value = "";
            show_ai_name = "";
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            flag = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400235", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.show_ai_id;
            m_field_list[1].int64_value = this.hide_ai_id;
            // The string reference is passed into the slot as it is.
            m_field_list[2].string_value = this.show_ai_name;
            m_field_list[3].int32_value = this.flag;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // After this reset, show_ai_name reads "" when the stream leaves the string slot at
            // its reset value.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.show_ai_id = field.int64_value;
            field = m_field_list[1];
            this.hide_ai_id = field.int64_value;
            field = m_field_list[2];
            this.show_ai_name = field.string_value;
            field = m_field_list[3];
            this.flag = field.int32_value;
        }
    }
}
