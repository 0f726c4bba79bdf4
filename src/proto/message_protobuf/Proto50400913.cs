/*
 * Sends one INT32 use_tick in slot 0. The value moves from field to slot in Serialize and back in
 * Deserialize. reset zeroes both copies first, so a pooled instance starts from zero.
 */
using System;


namespace Proto
{
    //进入自动挂机场景广播
    public class Proto50400913 : ProtoMessage, IDisposable, IObjectInPool
    {
        //进入时间(完成时间，可用于倒计时)
        public  int use_tick = 0;

		public Proto50400913()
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
               use_tick = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50400913>("Proto50400913", this);
        }

        /// <summary>
        /// Serialize does no conversion of use_tick. It copies the int into slot 0 before
        /// serialize_stream runs.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = use_tick;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               use_tick = pf.int32_value;
        }
    }
}
