/*
 * Sends one INT32 item_index in slot 0. The public field and the slot are kept in step only at two
 * points: Serialize copies field to slot, and Deserialize copies slot to field after a reset.
 */
using System;


namespace Proto
{
    //证物转换
    public class Proto11400115 : ProtoMessage, IDisposable, IObjectInPool
    {
        //证物位置
        public  int item_index = 0;

		public Proto11400115()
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
               item_index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400115>("Proto11400115", this);
        }

        /// <summary>
        /// The copy runs before serialize_stream so that the slot holds the current item_index when
        /// writing starts.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = item_index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               item_index = pf.int32_value;
        }
    }
}
