/*
 * Exchanges eight values in slots 0 to 7: seven 32-bit ints and one bool, unlock. The bool is
 * stored in an int32 slot with type code 10 and turned into 1 or 0 when writing and back into true
 * or false when reading. Every slot is zeroed by reset before Deserialize reads.
 */
using System;
using Proto;

//S->C 聚魂-聚魂信息
namespace Proto
{
    public class Proto80400604 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int id;
        public bool unlock;
        public int type;
        public int curr_lvl;
        public int curr_exp;
        public int last_sec;
        public int is_first;
        public int unlock_type;

        public Proto80400604()
        {
            // Eight slots, indexed 0 to 7 by reset, Serialize and Deserialize.
            m_field_size = 8;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            id = 0;
            field = m_field_list[1];
            // unlock's slot uses code 10 but stores its value in int32_value. Its reset value is
            // 0, which matches false.
            field.field_type = 10;
            field.int32_value = 0;
            unlock = false;
            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            curr_lvl = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            curr_exp = 0;
            field = m_field_list[5];
            field.field_type = 1;
            field.int32_value = 0;
            last_sec = 0;
            field = m_field_list[6];
            field.field_type = 1;
            field.int32_value = 0;
            is_first = 0;
            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            unlock_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto80400604", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.id;
            // true is written as 1 and false as 0.
            m_field_list[1].int32_value = unlock ? 1 : 0;
            m_field_list[2].int32_value = this.type;
            m_field_list[3].int32_value = this.curr_lvl;
            m_field_list[4].int32_value = this.curr_exp;
            m_field_list[5].int32_value = this.last_sec;
            m_field_list[6].int32_value = this.is_first;
            m_field_list[7].int32_value = this.unlock_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset leaves unlock false and every int at 0 before the stream is read.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.id = field.int32_value;
            field = m_field_list[1];
            // Any nonzero value reads as true. For example, 1 or 5 gives true and 0 gives false.
            this.unlock = field.int32_value == 0 ? false : true;
            field = m_field_list[2];
            this.type = field.int32_value;
            field = m_field_list[3];
            this.curr_lvl = field.int32_value;
            field = m_field_list[4];
            this.curr_exp = field.int32_value;
            field = m_field_list[5];
            this.last_sec = field.int32_value;
            field = m_field_list[6];
            this.is_first = field.int32_value;
            field = m_field_list[7];
            this.unlock_type = field.int32_value;
        }
    }
}
