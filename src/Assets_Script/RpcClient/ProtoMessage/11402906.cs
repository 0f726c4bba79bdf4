using System;

namespace Proto
{
    public class Proto11402906 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public int index;   /* 要洗练的仙灵位置 */
        
        /// <summary>
        /// init_fields is called after m_field_size is set to 1 and before reset, since reset reads
        /// m_field_list[0].
        /// </summary>
        public Proto11402906()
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
            index = 0;
        }
        
        public void Dispose()
        {
            // Recycles this instance into ProtoFactory under its class name.
            ProtoFactory.Instance().recycle_instance("Proto11402906", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            tmp_field = m_field_list[0];
            index= tmp_field.int32_value;
			        }
    }}
