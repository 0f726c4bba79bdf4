/*
 * Holds four int values, flag, cur_realm, cur_step and property_index, in slots 0 to 3. Serialize
 * writes them into the slots in that order and then streams them. Deserialize zeroes everything
 * with reset, reads, and copies each slot back to the field of the same index.
 */
using System;

namespace Proto
{
    public class Proto81402301 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public int flag;
        public int cur_realm;
        public int cur_step;
        public int property_index;
        
        public Proto81402301()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Every slot is given type code 1 and a zero int32_value along with its field, so the
        /// constructor and Deserialize both start from an all-zero state.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_field_class = null;
            tmp_field_class = m_field_list[0];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            flag = 0;
            tmp_field_class = m_field_list[1];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            cur_realm = 0;
            tmp_field_class = m_field_list[2];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            cur_step = 0;
            tmp_field_class = m_field_list[3];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            property_index = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto81402301", this);
        }
        
        /// <summary>
        /// Slots hold old values until this copy runs, so the public fields are the source of the
        /// data and the slots are only a staging area for serialize_stream.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = flag;
            m_field_list[1].int32_value = cur_realm;
            m_field_list[2].int32_value = cur_step;
            m_field_list[3].int32_value = property_index;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            tmp_field = m_field_list[0];
            flag= tmp_field.int32_value;
			            tmp_field = m_field_list[1];
            cur_realm= tmp_field.int32_value;
			            tmp_field = m_field_list[2];
            cur_step= tmp_field.int32_value;
			            tmp_field = m_field_list[3];
            property_index= tmp_field.int32_value;
			        }
    }}
