/*
 * Moves one int, store_size, between the public field and slot 0 of the base field list. reset
 * zeroes both, and Serialize and Deserialize copy the value in opposite directions around the
 * stream calls.
 */
using System;

namespace Proto
{
    public class Proto51402904 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public int store_size;  /* 仙灵堵塞，转仓库数量 */
        
        public Proto51402904()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField tmp_field_class = null;
            tmp_field_class = m_field_list[0];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            store_size = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51402904", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = store_size;
            serialize_stream(stream);
        }
        
        /// <summary>
        /// reset runs first, so both slot 0 and store_size start at 0 before the stream is read.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            tmp_field = m_field_list[0];
            store_size= tmp_field.int32_value;
			        }
    }}
