/*
 * Sends one INT32 script_sort through slot 0. Serialize copies the field in and writes it,
 * Deserialize resets and then reads it back, and Dispose recycles the instance through
 * ProtoFactory under the key "Proto10400912".
 */
using System;


namespace Proto
{
    //进入自动挂机场景协议
    public class Proto10400912 : ProtoMessage, IDisposable, IObjectInPool
    {
        //剧本分类
        public  int script_sort = 0;

		public Proto10400912()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               script_sort = 0;
        }

        /// <summary>
        /// The pool key passed here is the class name. A copy of this class needs both the type
        /// argument and the string changed together.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10400912>("Proto10400912", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = script_sort;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               script_sort = pf.int32_value;
        }
    }
}
