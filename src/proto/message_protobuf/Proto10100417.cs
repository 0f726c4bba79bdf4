/*
 * Moves one 64-bit role_id through a single INT64 slot. Serialize copies role_id into the slot and
 * writes it, Deserialize resets and then reads the slot back, and Dispose hands the object back to
 * the factory pool for reuse.
 */
using System;


namespace Proto
{
    //主线精英副本副本重置请求
    public class Proto10100417 : ProtoMessage, IDisposable, IObjectInPool
    {
        //角色pid
        public  long role_id = 0;

		public Proto10100417()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        /// <summary>
        /// The type tag is set here as well as the value. Because Deserialize also calls reset,
        /// every decode starts with the slot typed INT64 and holding zero.
        /// </summary>
        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT64;
               pf.int64_value = 0;
               role_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100417>("Proto10100417", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int64_value = role_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               role_id = pf.int64_value;
        }
    }
}
