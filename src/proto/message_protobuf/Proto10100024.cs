/*
 * Carries one 32-bit item_id through the shared ProtoMessage slot mechanism. Serialize copies the
 * public field into slot 0 and writes it, Deserialize resets and then reads slot 0 back, and
 * Dispose returns the instance to the ProtoFactory pool for reuse.
 */
using System;


namespace Proto
{
    //移除商品出售请求协议
    public class Proto10100024 : ProtoMessage, IDisposable, IObjectInPool
    {
        //商品id
        public  int item_id = 0;

		/// <summary>
		/// m_field_size is set before init_fields() and reset() use slot 0, so it must equal the
		/// number of slots that reset configures.
		/// </summary>
		public Proto10100024()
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
               item_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100024>("Proto10100024", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = item_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               item_id = pf.int32_value;
        }
    }
}
