/*
 * Carries one 64-bit value, beast_id, in slot 0. Unlike the int messages, reset tags the slot with
 * type code 2 and uses int64_value, and Serialize and Deserialize also copy through int64_value.
 */
using System;

namespace Proto
{
    public class Proto11400516 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public long beast_id;
        
        public Proto11400516()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField tmp_field_class = null;
            tmp_field_class = m_field_list[0];
            tmp_field_class.field_type = 2;
            tmp_field_class.int64_value = 0;
            beast_id = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400516", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = beast_id;
            serialize_stream(stream);
        }
        
        /// <summary>
        /// reset zeroes beast_id and int64_value first, and the value read into slot 0 is then
        /// copied back as a long.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            tmp_field = m_field_list[0];
            beast_id= tmp_field.int64_value;
			        }
    }}
