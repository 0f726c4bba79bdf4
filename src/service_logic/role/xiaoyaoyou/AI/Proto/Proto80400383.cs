/*
 * Exchanges attack_name as a string in slot 0, attack_id as a 64-bit value in slot 1, and
 * attack_career, pixel_x and pixel_y as 32-bit values in slots 2 to 4. Each method walks the slots
 * in the same order, with type codes 7, 2, 1, 1 and 1. Deserialize resets every slot before
 * reading, so missing values come back as "" or 0.
 */
using System;
using Proto;

//S->C 符灵技能出手请求
namespace Proto
{
    public class Proto80400383 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public string attack_name = "";
        public long attack_id;
        public int attack_career;
        public int pixel_x;
        public int pixel_y;

        public Proto80400383()
        {
            // Five slots, 0 to 4. The string is in slot 0 here, not after the numbers, and all
            // three methods rely on that order.
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 7;
            field.string_value = "";
            attack_name = "";
            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            attack_id = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            attack_career = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            pixel_x = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            pixel_y = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400383", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 gets the string through string_value and slot 1 gets the id through
            // int64_value, matching their type codes.
            m_field_list[0].string_value = this.attack_name;
            m_field_list[1].int64_value = this.attack_id;
            m_field_list[2].int32_value = this.attack_career;
            m_field_list[3].int32_value = this.pixel_x;
            m_field_list[4].int32_value = this.pixel_y;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Resetting first means attack_name reads "" and the numbers read 0 when the stream
            // leaves them at their reset values.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.attack_name = field.string_value;
            field = m_field_list[1];
            this.attack_id = field.int64_value;
            field = m_field_list[2];
            this.attack_career = field.int32_value;
            field = m_field_list[3];
            this.pixel_x = field.int32_value;
            field = m_field_list[4];
            this.pixel_y = field.int32_value;
        }
    }
}
