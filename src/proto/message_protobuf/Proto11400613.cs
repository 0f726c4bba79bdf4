/*
 * Carries one INT32 magical_id in slot 0 using the common ProtoMessage pattern. reset configures
 * the slots, Serialize copies fields to slots, Deserialize copies slots to fields, and Dispose
 * returns the object to the ProtoFactory pool.
 */
using System;


namespace Proto
{
    //穿戴神器请求协议
    public class Proto11400613 : ProtoMessage, IDisposable, IObjectInPool
    {
        //神器id
        public  int magical_id = 0;

		public Proto11400613()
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
               magical_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400613>("Proto11400613", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = magical_id;
            serialize_stream(stream);
        }

        /// <summary>
        /// Deserialize resets first, so slot 0 is typed INT32 and set to zero before
        /// unserialize_stream fills it.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               magical_id = pf.int32_value;
        }
    }
}
