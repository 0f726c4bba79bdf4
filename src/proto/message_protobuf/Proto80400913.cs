/*
 * Carries one INT32 floor value in slot 0. The value moves from field to slot in Serialize and
 * from slot to field in Deserialize, and reset zeroes both before each decode.
 */
using System;


namespace Proto
{
    //主线精英副本副本重置广播
    public class Proto80400913 : ProtoMessage, IDisposable, IObjectInPool
    {
        //重置到的层数
        public  int floor = 0;

		/// <summary>
		/// The constructor ends with reset, so a new instance has floor set to 0 and slot 0 typed
		/// INT32 before any use.
		/// </summary>
		public Proto80400913()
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
               floor = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400913>("Proto80400913", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = floor;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               floor = pf.int32_value;
        }
    }
}
