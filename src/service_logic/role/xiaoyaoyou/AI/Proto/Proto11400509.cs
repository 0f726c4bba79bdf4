/*
 * Exchanges a 64-bit beast_id and two 32-bit values, action and skill_id, in slots 0, 1 and 2.
 * Each call to Serialize copies all three fields into their slots and then writes once. Each call
 * to Deserialize resets all three, reads, and copies them back in the same order.
 */
using System;
using Proto;

//C->S 聚魂放入技能
namespace Proto
{
    public class Proto11400509 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long beast_id;
        public int action;
        public int skill_id;

        public Proto11400509()
        {
            // Three slots: reset, Serialize and Deserialize all index 0 to 2, so adding a field
            // means raising this count and extending all three methods.
            m_field_size = 3;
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
            action = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            skill_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400509", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot 0 takes the 64-bit value and slots 1 and 2 take 32-bit values, which matches
            // the type codes 2, 1 and 1 that reset sets.
            m_field_list[0].int64_value = this.beast_id;
            m_field_list[1].int32_value = this.action;
            m_field_list[2].int32_value = this.skill_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Zeroing all three fields before reading keeps values from an earlier message out of
            // this one.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.beast_id = field.int64_value;
            field = m_field_list[1];
            this.action = field.int32_value;
            field = m_field_list[2];
            this.skill_id = field.int32_value;
        }
    }
}
