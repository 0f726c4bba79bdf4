/*
 * Holds one INT32 step in slot 0. Nothing here limits it to particular values, so any int is
 * copied through as it is. reset zeroes both copies, Serialize pushes the field into the slot,
 * Deserialize pulls it back, and Dispose recycles the object.
 */
using System;


namespace Proto
{
    //跨服组队匹配取消请求
    public class Proto11400334 : ProtoMessage, IDisposable, IObjectInPool
    {
        //步骤 0-取消匹配，，1-退出副本
        public  int step = 0;

		/// <summary>
		/// The constructor ends by calling reset, so a new instance already has slot 0 typed INT32
		/// and step equal to 0.
		/// </summary>
		public Proto11400334()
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
               step = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400334>("Proto11400334", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = step;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               step = pf.int32_value;
        }
    }
}
