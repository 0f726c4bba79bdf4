/*
 * Carries a STRING content in slot 0 and an INT32 type in slot 1. reset empties the string and
 * zeroes the int, Serialize copies both into their slots before writing, and Deserialize resets,
 * decodes and copies both back.
 */
using System;


namespace Proto
{
    //聊天系统提示
    public class Proto80200007 : ProtoMessage, IDisposable, IObjectInPool
    {
        //内容
        public  string content = "";
        //类型: 0：默认 ,1表示服务器爆坊频道
        public  int type = 0;

		public Proto80200007()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_STRING;
               pf.string_value = "";
               content = "";
               pf = m_field_list[1];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80200007>("Proto80200007", this);
        }

        /// <summary>
        /// Both values are copied before serialize_stream runs. content goes to string_value and
        /// type goes to int32_value, matching the slot types that reset set.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].string_value = content;
               m_field_list[1].int32_value = type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               content = pf.string_value;
               pf = m_field_list[1];
               type = pf.int32_value;
        }
    }
}
