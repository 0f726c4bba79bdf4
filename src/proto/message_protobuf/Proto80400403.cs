/*
 * Carries two 64-bit ids, src_id in slot 0 and new_id in slot 1, both typed INT64. reset zeroes
 * slots and fields, and Serialize copies both ids into int64_value before writing. Deserialize
 * copies them back in the same slot order after a reset.
 */
using System;


namespace Proto
{
    //场景动态创建通知
    public class Proto80400403 : ProtoMessage, IDisposable, IObjectInPool
    {
        //被创建者
        public  long src_id = 0;
        //主角或跟随者
        public  long new_id = 0;

		public Proto80400403()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT64;
               pf.int64_value = 0;
               src_id = 0;
               pf = m_field_list[1];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT64;
               pf.int64_value = 0;
               new_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400403>("Proto80400403", this);
        }

        /// <summary>
        /// Slot order decides position. Swapping these two assignments without doing the same in
        /// Deserialize would exchange the ids between writer and reader.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int64_value = src_id;
               m_field_list[1].int64_value = new_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               src_id = pf.int64_value;
               pf = m_field_list[1];
               new_id = pf.int64_value;
        }
    }
}
