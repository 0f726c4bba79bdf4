/*
 * Mirrors seven public 32-bit integers into seven PROTO_INT32 ProtoField slots of ProtoMessage.
 * reset zeroes both sides, and Serialize copies the members into the slots and then streams them.
 * Deserialize clears, reads the slots from the stream and copies them back.
 */
using System;

namespace Proto
{
    public class ProtoSuit : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int level;
        public int color;
        public int count;
        public int suit_type;
        public int is_active;
        public int upper_is_suit;
        public int is_min_level;
        public ProtoSuit() : base()
        {
            // Seven slots, one per member; reset reads up to m_field_list[6], so adding a member
            // means raising this count as well.
            m_field_size = 7;
            init_fields();
            reset();
        }

        /// <summary>
        /// Slot index order is the contract with Serialize and Deserialize: for example, is_active
        /// is slot 4 and upper_is_suit is slot 5 in all three methods.
        /// </summary>
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            level = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            color = 0;
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            count = 0;
            field = m_field_list[3];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            suit_type = 0;
            field = m_field_list[4];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            is_active = 0;
            field = m_field_list[5];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            upper_is_suit = 0;
            field = m_field_list[6];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            is_min_level = 0;
        }
        public void Dispose()
        {
            // Members keep their values after the handoff; only reset zeroes them.
            ProtoFactory.Instance().recycle_instance("ProtoSuit", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // Each member goes into int32_value because reset typed every slot PROTO_INT32.
            m_field_list[0].int32_value = this.level;
            m_field_list[1].int32_value = this.color;
            m_field_list[2].int32_value = this.count;
            m_field_list[3].int32_value = this.suit_type;
            m_field_list[4].int32_value = this.is_active;
            m_field_list[5].int32_value = this.upper_is_suit;
            m_field_list[6].int32_value = this.is_min_level;
            
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first keeps slots that unserialize_stream leaves unset at 0 instead of
            // carrying over an earlier message's values.
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;

            // Reading back uses the same indexes as Serialize, so a round trip returns each value
            // to the member it came from.
            field = m_field_list[0];
            this.level = field.int32_value;
            field = m_field_list[1];
            this.color = field.int32_value;
            field = m_field_list[2];
            this.count = field.int32_value;
            field = m_field_list[3];
            this.suit_type = field.int32_value;
            field = m_field_list[4];
            this.is_active = field.int32_value;
            field = m_field_list[5];
            this.upper_is_suit = field.int32_value;
            field = m_field_list[6];
            this.is_min_level = field.int32_value;
            
                    }
    }
}
