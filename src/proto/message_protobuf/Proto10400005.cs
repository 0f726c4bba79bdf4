/*
 * Packs four INT32 values into slots 0 to 3 in this order: use_type, left_capacity, item_index and
 * use_times. Serialize copies each public field into its slot before serialize_stream writes them,
 * and Deserialize resets all four and then copies them back in the same order. Only the slot
 * index, not the field name, links a value to its place in the stream, so reset, Serialize and
 * Deserialize must keep the same mapping.
 */
using System;


namespace Proto
{
    //使用双倍经验卡(6个)
    public class Proto10400005 : ProtoMessage, IDisposable, IObjectInPool
    {
        //使用类型1-自动，0-手动
        public  int use_type = 0;
        //剩余容量
        public  int left_capacity = 0;
        //物品位置
        public  int item_index = 0;
        //使用次数
        public  int use_times = 0;

		/// <summary>
		/// The m_field_size of 4 covers slot indices 0 through 3, which are the slots reset
		/// configures below.
		/// </summary>
		public Proto10400005()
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
               use_type = 0;
               pf = m_field_list[1];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               left_capacity = 0;
               pf = m_field_list[2];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               item_index = 0;
               pf = m_field_list[3];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               use_times = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10400005>("Proto10400005", this);
        }

        /// <summary>
        /// Values are only copied here. A change to a public field made after Serialize is not in
        /// what was written until Serialize runs again.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = use_type;
               m_field_list[1].int32_value = left_capacity;
               m_field_list[2].int32_value = item_index;
               m_field_list[3].int32_value = use_times;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               use_type = pf.int32_value;
               pf = m_field_list[1];
               left_capacity = pf.int32_value;
               pf = m_field_list[2];
               item_index = pf.int32_value;
               pf = m_field_list[3];
               use_times = pf.int32_value;
        }
    }
}
