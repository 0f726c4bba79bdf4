/*
 * Mirrors five public values, a 64-bit id, a string and three 32-bit integers, into the five typed
 * ProtoField slots of ProtoMessage. reset types each slot and zeroes both slot and member.
 * Serialize copies the members into the slots before serialize_stream runs. Deserialize copies the
 * slots back into the members after unserialize_stream runs.
 */
using System;

namespace Proto
{
    public class ProtoRechargeRank : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public long player_id;
        public string player_name = "";
        public int which_range;
        public int award_money;
        public int award_amount;
        /// <summary>
        /// reset reads m_field_list[0] through [4], so it runs only after m_field_size is set and
        /// init_fields has run.
        /// </summary>
        public ProtoRechargeRank() : base()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        /// <summary>
        /// Slot order here must match Serialize and Deserialize: slot 0 is the int64 player_id,
        /// slot 1 the string player_name, and slots 2 to 4 are int32.
        /// </summary>
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT64;
            field.int64_value = 0;
            player_id = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_STRING;
            field.string_value = "";
            player_name = "";
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            which_range = 0;
            field = m_field_list[3];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            award_money = 0;
            field = m_field_list[4];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            award_amount = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoRechargeRank", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = this.player_id;
            m_field_list[1].string_value = this.player_name;
            m_field_list[2].int32_value = this.which_range;
            m_field_list[3].int32_value = this.award_money;
            m_field_list[4].int32_value = this.award_amount;
            
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means a slot that unserialize_stream leaves alone reads back as 0 or
            // an empty string, not as a value from an earlier message.
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;

            field = m_field_list[0];
            this.player_id = field.int64_value;
            field = m_field_list[1];
            this.player_name = field.string_value;            
            field = m_field_list[2];
            this.which_range = field.int32_value;
            field = m_field_list[3];
            this.award_money = field.int32_value;
            field = m_field_list[4];
            this.award_amount = field.int32_value;
            
                    }
    }
}
