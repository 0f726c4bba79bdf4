/*
 * Mirrors six public 32-bit integers into six PROTO_INT32 ProtoField slots so ProtoMessage can
 * stream them. reset zeroes both sides. Serialize copies the members into the slots before
 * serialize_stream, and Deserialize copies the slots back after unserialize_stream.
 */
using System;

namespace Proto
{
    public class ProtoScriptInfo : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int script_sort;
        public int left_times;
        public int star_level;
        public int is_pass;
        public int is_open;
        public int left_buy_times;
        public ProtoScriptInfo() : base()
        {
            // Six slots for six members; reset touches indexes 0 to 5.
            m_field_size = 6;
            init_fields();
            reset();
        }

        /// <summary>
        /// Types are reassigned on each call along with the zeros, so a reset always restores the
        /// same six-integer layout.
        /// </summary>
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            script_sort = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            left_times = 0;
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            star_level = 0;
            field = m_field_list[3];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            is_pass = 0;
            field = m_field_list[4];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            is_open = 0;
            field = m_field_list[5];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            left_buy_times = 0;
        }
        public void Dispose()
        {
            // The object keeps its field values after this handoff; reset is not called here.
            ProtoFactory.Instance().recycle_instance("ProtoScriptInfo", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            // All slots share one type, so only index order tells left_times (slot 1) from
            // left_buy_times (slot 5); Deserialize must use the same indexes.
            m_field_list[0].int32_value = this.script_sort;
            m_field_list[1].int32_value = this.left_times;
            m_field_list[2].int32_value = this.star_level;
            m_field_list[3].int32_value = this.is_pass;
            m_field_list[4].int32_value = this.is_open;
            m_field_list[5].int32_value = this.left_buy_times;
            
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means a slot that unserialize_stream leaves untouched reads back as
            // 0, not as an earlier value.
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;

            field = m_field_list[0];
            this.script_sort = field.int32_value;
            field = m_field_list[1];
            this.left_times = field.int32_value;
            field = m_field_list[2];
            this.star_level = field.int32_value;
            field = m_field_list[3];
            this.is_pass = field.int32_value;
            field = m_field_list[4];
            this.is_open = field.int32_value;
            field = m_field_list[5];
            this.left_buy_times = field.int32_value;
            
                    }
    }
}
