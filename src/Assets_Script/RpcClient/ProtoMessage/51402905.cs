/*
 * Carries two ints, index in slot 0 and vip_type in slot 1, each tagged with type code 1 by reset.
 * Serialize copies both into their slots before writing. Deserialize resets, reads, then copies
 * slot 0 to index and slot 1 to vip_type.
 */
using System;

namespace Proto
{
    public class Proto51402905 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public int index;   /* 突破的仙灵的位置 */
        public int vip_type;
        
        public Proto51402905()
        {
            // Two slots are requested before init_fields, matching the two indices that reset and
            // Serialize use.
            m_field_size = 2;
            init_fields();
            reset();
        }
        
        public void reset()
        {
            ProtoField tmp_field_class = null;
            tmp_field_class = m_field_list[0];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            index = 0;
            tmp_field_class = m_field_list[1];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            vip_type = 0;
        }
        
        /// <summary>
        /// Hands the instance back through ProtoFactory.recycle_instance under its class name.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51402905", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = index;
            m_field_list[1].int32_value = vip_type;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            tmp_field = m_field_list[0];
            index= tmp_field.int32_value;
			            tmp_field = m_field_list[1];
            vip_type= tmp_field.int32_value;
			        }
    }}
