/*
 * Carries one 64-bit fighter_id in an INT64 slot. reset types and zeroes the slot, Serialize
 * copies the field into int64_value before writing, and Deserialize reads int64_value back after a
 * reset.
 */
using System;


namespace Proto
{
    //场景删除战斗对象广播
    public class Proto80400218 : ProtoMessage, IDisposable, IObjectInPool
    {
        //战斗对象id
        public  long fighter_id = 0;

		public Proto80400218()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        /// <summary>
        /// The slot uses int64_value, so an id such as 5000000000, which is beyond the int range,
        /// is held without truncation.
        /// </summary>
        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT64;
               pf.int64_value = 0;
               fighter_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400218>("Proto80400218", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int64_value = fighter_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               fighter_id = pf.int64_value;
        }
    }
}
