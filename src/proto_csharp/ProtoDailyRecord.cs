/*
 * Mirrors six public 32-bit integers into six ProtoField slots, all typed PROTO_INT32, so
 * ProtoMessage can stream them. The constructor builds and resets the slots. Serialize copies each
 * member into its slot before serialize_stream, and Deserialize copies each slot back after
 * unserialize_stream.
 */
using System;

namespace Proto
{
    public class ProtoDailyRecord : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int id;
        public int value;
        public int has_reward;
        public int is_over;
        public int curr_value;
        public int sort;
        public ProtoDailyRecord() : base()
        {
            // One slot per member; reset reads up to index 5, so this must be at least 6.
            m_field_size = 6;
            init_fields();
            reset();
        }

        /// <summary>
        /// Since every slot has the same type, only index order tells the values apart: slot 2 is
        /// has_reward and slot 3 is is_over in every method here.
        /// </summary>
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            id = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            value = 0;
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            has_reward = 0;
            field = m_field_list[3];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            is_over = 0;
            field = m_field_list[4];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            curr_value = 0;
            field = m_field_list[5];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            sort = 0;
        }
        public void Dispose()
        {
            // Members keep their values after this call; only the factory handoff happens.
            ProtoFactory.Instance().recycle_instance("ProtoDailyRecord", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.id;
            m_field_list[1].int32_value = this.value;
            m_field_list[2].int32_value = this.has_reward;
            m_field_list[3].int32_value = this.is_over;
            m_field_list[4].int32_value = this.curr_value;
            m_field_list[5].int32_value = this.sort;
            
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first keeps slots that unserialize_stream leaves alone at 0 rather than at
            // an earlier message's values.
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;

            field = m_field_list[0];
            this.id = field.int32_value;
            field = m_field_list[1];
            this.value = field.int32_value;
            field = m_field_list[2];
            this.has_reward = field.int32_value;
            field = m_field_list[3];
            this.is_over = field.int32_value;
            field = m_field_list[4];
            this.curr_value = field.int32_value;
            field = m_field_list[5];
            this.sort = field.int32_value;
            
                    }
    }
}
