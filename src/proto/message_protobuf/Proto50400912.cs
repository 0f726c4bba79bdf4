/*
 * Carries three INT32 values in slots 0, 1 and 2: script_sort, left_times and use_tick. Serialize
 * copies all three into their slots and then writes. Deserialize resets, decodes, and copies the
 * slots back to the fields in the same order. Slot position is the only link between a field and
 * its place in the stream, so all three methods must agree on it.
 */
using System;


namespace Proto
{
    //进入自动挂机场景回复协议
    public class Proto50400912 : ProtoMessage, IDisposable, IObjectInPool
    {
        //剧本分类
        public  int script_sort = 0;
        //剩余次数
        public  int left_times = 0;
        //进入时间
        public  int use_tick = 0;

		/// <summary>
		/// Three slots are requested here, and reset configures indices 0 to 2. Adding a field
		/// means raising this count and extending reset, Serialize and Deserialize together.
		/// </summary>
		public Proto50400912()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               script_sort = 0;
               pf = m_field_list[1];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               left_times = 0;
               pf = m_field_list[2];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               use_tick = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50400912>("Proto50400912", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = script_sort;
               m_field_list[1].int32_value = left_times;
               m_field_list[2].int32_value = use_tick;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               script_sort = pf.int32_value;
               pf = m_field_list[1];
               left_times = pf.int32_value;
               pf = m_field_list[2];
               use_tick = pf.int32_value;
        }
    }
}
