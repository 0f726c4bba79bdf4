/*
 * Exchanges combine_value, total_value, ability and force as 32-bit values, and beast_id as a
 * 64-bit value, in slots 0 to 4. beast_id sits in slot 3 between 32-bit slots, so each method must
 * index it as 3 and use the int64 slot there. All five are copied in before writing and out after
 * reading.
 */
using System;
using Proto;

//提升合魂成功率
namespace Proto
{
    public class Proto51400522 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int combine_value;
        public int total_value;
        public int ability;
        public long beast_id;
        public int force;

        public Proto51400522()
        {
            // Five slots. reset writes indices 0 to 4, and Serialize and Deserialize use the same
            // indices.
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            combine_value = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            total_value = 0;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            ability = 0;
            field = m_field_list[3];
            // Type code 2 and int64_value mark slot 3 as the 64-bit slot, in line with the
            // int64_value access in Serialize and Deserialize.
            field.field_type = 2;
            field.int64_value = 0;
            beast_id = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            force = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51400522", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.combine_value;
            m_field_list[1].int32_value = this.total_value;
            m_field_list[2].int32_value = this.ability;
            m_field_list[3].int64_value = this.beast_id;
            m_field_list[4].int32_value = this.force;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset zeroes all five slots and fields, so a value the stream does not set reads as
            // 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.combine_value = field.int32_value;
            field = m_field_list[1];
            this.total_value = field.int32_value;
            field = m_field_list[2];
            this.ability = field.int32_value;
            field = m_field_list[3];
            this.beast_id = field.int64_value;
            field = m_field_list[4];
            this.force = field.int32_value;
        }
    }
}
