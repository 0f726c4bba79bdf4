/*
 * Delivers one INT32 gold amount in slot 0 using the reset, Serialize, Deserialize and Dispose
 * cycle shared by these pooled messages. Field and slot are brought in step only inside Serialize
 * and Deserialize.
 */
using System;


namespace Proto
{
    //获得金币通知
    public class Proto51401207 : ProtoMessage, IDisposable, IObjectInPool
    {
        //获得(用于飘框提示)
        public  int gold = 0;

		public Proto51401207()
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
               gold = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401207>("Proto51401207", this);
        }

        /// <summary>
        /// gold is copied as a plain int. Nothing here checks its sign or range.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = gold;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               gold = pf.int32_value;
        }
    }
}
