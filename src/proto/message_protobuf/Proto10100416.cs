/*
 * Wraps a single int flag, is_introduction, in one INT32 slot. Callers set the field and call
 * Serialize, which copies it into the slot before serialize_stream writes it. Deserialize zeroes
 * everything through reset and then copies the decoded slot back into the field.
 */
using System;


namespace Proto
{
    //角色进入游戏请求协议
    public class Proto10100416 : ProtoMessage, IDisposable, IObjectInPool
    {
        //是否有游戏介绍,0-没有,1-有
        public  int is_introduction = 0;

		public Proto10100416()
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
               is_introduction = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100416>("Proto10100416", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = is_introduction;
            serialize_stream(stream);
        }

        /// <summary>
        /// reset runs first, so if the stream leaves slot 0 untouched, a pooled instance reads 0
        /// here instead of the value from its last use.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               is_introduction = pf.int32_value;
        }
    }
}
