/*
 * Mirrors five public values, a 32-bit rank, a 64-bit id, a string and two unsigned 32-bit values,
 * into five typed ProtoField slots. reset types and zeroes them, Serialize copies the members out
 * before streaming, and Deserialize copies them back after reading.
 */
using System;

namespace Proto
{
    public class ProtoCBRankRecord : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int rank;
        public long role_id;
        public string role_name = "";
        public uint score;
        public uint reward;
        public ProtoCBRankRecord() : base()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            rank = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT64;
            field.int64_value = 0;
            role_id = 0;
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_STRING;
            field.string_value = "";
            role_name = "";
            field = m_field_list[3];
            // Slots 3 and 4 are unsigned and go through uint32_value, so score and reward range
            // from 0 to 4294967295 and cannot hold negatives.
            field.field_type = (uint)ProtoFieldInfo.PROTO_UINT32;
            field.uint32_value = 0;
            score = 0;
            field = m_field_list[4];
            field.field_type = (uint)ProtoFieldInfo.PROTO_UINT32;
            field.uint32_value = 0;
            reward = 0;
        }
        public void Dispose()
        {
            // Hands this object to the factory under its class name; the members are not cleared.
            ProtoFactory.Instance().recycle_instance("ProtoCBRankRecord", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // rank is a signed int32 in slot 0, while score and reward are unsigned; each slot
            // index and accessor must stay paired with the type reset gave it.
            m_field_list[0].int32_value = this.rank;
            m_field_list[1].int64_value = this.role_id;
            m_field_list[2].string_value = this.role_name;
            m_field_list[3].uint32_value = this.score;
            m_field_list[4].uint32_value = this.reward;
            
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means slots that unserialize_stream does not fill read back as 0 or
            // an empty string.
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;

            field = m_field_list[0];
            this.rank = field.int32_value;
            field = m_field_list[1];
            this.role_id = field.int64_value;
            field = m_field_list[2];
            this.role_name = field.string_value;            
            field = m_field_list[3];
            this.score = field.uint32_value;
            field = m_field_list[4];
            this.reward = field.uint32_value;
            
                    }
    }
}
