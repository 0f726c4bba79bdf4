/*
 * Mirrors six public values, five 32-bit integers and one string, into six typed ProtoField slots
 * so ProtoMessage can stream them. The constructor sizes and builds the slots, then reset types
 * them. Serialize pushes the members into the slots before writing, and Deserialize pulls them
 * back out after reading. Dispose hands the object to ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
    public class ProtoAreaRecord : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int pass_time;
        public int type;
        public int state;
        public string name = "";
        public int rank;
        public int rank_change;
        public ProtoAreaRecord() : base()
        {
            // Six slots, one per member; reset indexes up to m_field_list[5], so this count and
            // the member list must grow together.
            m_field_size = 6;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            pass_time = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            type = 0;
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            state = 0;
            // Slot 3 is the only string slot; its empty-string default keeps name non-null after
            // reset.
            field = m_field_list[3];
            field.field_type = (uint)ProtoFieldInfo.PROTO_STRING;
            field.string_value = "";
            name = "";
            field = m_field_list[4];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            rank = 0;
            field = m_field_list[5];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            rank_change = 0;
        }
        public void Dispose()
        {
            // Only the factory call happens here; the members keep their values until reset runs.
            ProtoFactory.Instance().recycle_instance("ProtoAreaRecord", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.pass_time;
            m_field_list[1].int32_value = this.type;
            m_field_list[2].int32_value = this.state;
            m_field_list[3].string_value = this.name;
            m_field_list[4].int32_value = this.rank;
            m_field_list[5].int32_value = this.rank_change;
            
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset clears members and slots first, so a slot that unserialize_stream does not
            // fill yields 0 or an empty string.
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;

            field = m_field_list[0];
            this.pass_time = field.int32_value;
            field = m_field_list[1];
            this.type = field.int32_value;
            field = m_field_list[2];
            this.state = field.int32_value;
            field = m_field_list[3];
            this.name = field.string_value;            
            field = m_field_list[4];
            this.rank = field.int32_value;
            field = m_field_list[5];
            this.rank_change = field.int32_value;
            
                    }
    }
}
