/*
 * Carries two INT32 values, cur_blood in slot 0 and max_blood in slot 1. reset zeroes both slots
 * and fields, and Serialize copies the fields into the slots before writing. Deserialize copies
 * the slots back after reset and decoding, and Dispose returns the object to the pool.
 */
using System;


namespace Proto
{
    //血量更新广播
    public class Proto80400217 : ProtoMessage, IDisposable, IObjectInPool
    {
        //当前血量
        public  int cur_blood = 0;
        //最大血量
        public  int max_blood = 0;

		public Proto80400217()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               cur_blood = 0;
               pf = m_field_list[1];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               max_blood = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400217>("Proto80400217", this);
        }

        /// <summary>
        /// The two values are copied independently. Nothing here requires cur_blood to be at most
        /// max_blood, so a pair such as 150 and 100 is copied as given.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = cur_blood;
               m_field_list[1].int32_value = max_blood;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               cur_blood = pf.int32_value;
               pf = m_field_list[1];
               max_blood = pf.int32_value;
        }
    }
}
