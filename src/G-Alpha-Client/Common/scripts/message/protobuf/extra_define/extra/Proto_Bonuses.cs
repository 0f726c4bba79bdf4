/*
 * Carries seven int32 attribute values as a pooled message, with the public fields mirrored into
 * slots 0 to 6 of the base class's m_field_list. Serialize copies each public field into its slot
 * before serialize_stream writes the slots. Deserialize resets, lets unserialize_stream fill the
 * slots, then copies them back into the fields. Dispose hands the instance to ProtoFactory's
 * recycle_instance under its type name for reuse.
 */
using Proto;
using System;

namespace Proto
{
    // 附加属性
    public class ProtoBonuses : ProtoMessage, System.IDisposable, IObjectInPool
    {

        // 生命
        public int health = 0;

        // 攻击
        public int attack = 0;

        // 防御
        public int defence = 0;

        // 暴击
        public int crit = 0;

        // 韧性
        public int toughness = 0;

        // 命中
        public int hit = 0;

        // 闪避
        public int dodge = 0;

        public ProtoBonuses()
        {
            // m_field_size must be set before init_fields, and reset runs afterward so that it can
            // index slots 0 to 6.
            m_field_size = 7;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField temfield = m_field_list[0];
            // field_type 1 is the code these messages use for int32 slots; each slot is zeroed
            // along with its public field.
            temfield.field_type = 1;
            temfield.int32_value = 0;
            health = 0;
            temfield = m_field_list[1];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            attack = 0;
            temfield = m_field_list[2];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            defence = 0;
            temfield = m_field_list[3];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            crit = 0;
            temfield = m_field_list[4];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            toughness = 0;
            temfield = m_field_list[5];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            hit = 0;
            temfield = m_field_list[6];
            temfield.field_type = 1;
            temfield.int32_value = 0;
            dodge = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoBonuses>("ProtoBonuses", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Callers edit the public fields, so the fields are copied into the slots right before
            // writing; the slot order fixes which value goes where.
            m_field_list[0].int32_value = health;
            m_field_list[1].int32_value = attack;
            m_field_list[2].int32_value = defence;
            m_field_list[3].int32_value = crit;
            m_field_list[4].int32_value = toughness;
            m_field_list[5].int32_value = hit;
            m_field_list[6].int32_value = dodge;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes every slot first, so a slot that unserialize_stream leaves untouched
            // reads back as 0 rather than as a value from an earlier use.
            this.reset();
            this.unserialize_stream(stream);

            ProtoField temfield = null;
            temfield = m_field_list[0];
            health = temfield.int32_value;
            temfield = m_field_list[1];
            attack = temfield.int32_value;
            temfield = m_field_list[2];
            defence = temfield.int32_value;
            temfield = m_field_list[3];
            crit = temfield.int32_value;
            temfield = m_field_list[4];
            toughness = temfield.int32_value;
            temfield = m_field_list[5];
            hit = temfield.int32_value;
            temfield = m_field_list[6];
            dodge = temfield.int32_value;
        }
    }
}
