/*
 * Moves four INT32 values through slots 0 to 3: script_sort, star_level, left_times and min_level.
 * reset types each slot as INT32 and zeroes slot and field together, so one call returns a reused
 * instance to its starting values. Serialize copies fields to slots before serialize_stream.
 * Deserialize copies slots to fields after reset and unserialize_stream, keeping the same index
 * order. Dispose returns the object to the factory pool.
 */
using System;


namespace Proto
{
    //离开自动挂机场景回复协议
    public class Proto50400914 : ProtoMessage, IDisposable, IObjectInPool
    {
        //剧本分类
        public  int script_sort = 0;
        //本次通关星数
        public  int star_level = 0;
        //剩余次数
        public  int left_times = 0;
        //玩家等级，如果等级与进入时不同，则前端刷新界面
        public  int min_level = 0;

		/// <summary>
		/// m_field_size must be 4 to cover the slot indices 0 through 3 used below.
		/// </summary>
		public Proto50400914()
        {
            m_field_size = 4;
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
               star_level = 0;
               pf = m_field_list[2];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               left_times = 0;
               pf = m_field_list[3];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               min_level = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50400914>("Proto50400914", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = script_sort;
               m_field_list[1].int32_value = star_level;
               m_field_list[2].int32_value = left_times;
               m_field_list[3].int32_value = min_level;
            serialize_stream(stream);
        }

        /// <summary>
        /// reset runs before unserialize_stream. For example, a stream that set only slot 0 would
        /// leave star_level, left_times and min_level at 0 rather than at the previous message's
        /// values.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               script_sort = pf.int32_value;
               pf = m_field_list[1];
               star_level = pf.int32_value;
               pf = m_field_list[2];
               left_times = pf.int32_value;
               pf = m_field_list[3];
               min_level = pf.int32_value;
        }
    }
}
