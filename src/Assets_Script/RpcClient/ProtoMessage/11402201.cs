using System;

namespace Proto
{
    public class Proto11402201 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public int practice_type;
        
        public Proto11402201()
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
            practice_type = 0;
        }
        
        /// <summary>
        /// Hands this instance to ProtoFactory.recycle_instance under the key "Proto11402201"
        /// instead of freeing anything.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11402201", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = practice_type;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            tmp_field = m_field_list[0];
            practice_type= tmp_field.int32_value;
			        }
    }}
