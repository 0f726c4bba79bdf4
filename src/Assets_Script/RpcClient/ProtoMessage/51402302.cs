/*
 * Carries five int values in slots 0 to 4, all with type code 1. Serialize copies them into the
 * slots in that order before serialize_stream. Deserialize resets everything to 0, runs
 * unserialize_stream, and copies the slots back in the same order.
 */
using System;

namespace Proto
{
    public class Proto51402302 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public int is_level;
        public int is_full;
        public int is_xianqi;
        public int is_lingqi;
        public int flag;
        
        /// <summary>
        /// m_field_size is set to 5 before init_fields, so that reset can address m_field_list[0]
        /// to [4].
        /// </summary>
        public Proto51402302()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Zeroes each field together with its slot, so a field added later needs a slot here, in
        /// Serialize and in Deserialize, all at the same index.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_field_class = null;
            tmp_field_class = m_field_list[0];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            is_level = 0;
            tmp_field_class = m_field_list[1];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            is_full = 0;
            tmp_field_class = m_field_list[2];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            is_xianqi = 0;
            tmp_field_class = m_field_list[3];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            is_lingqi = 0;
            tmp_field_class = m_field_list[4];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            flag = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51402302", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = is_level;
            m_field_list[1].int32_value = is_full;
            m_field_list[2].int32_value = is_xianqi;
            m_field_list[3].int32_value = is_lingqi;
            m_field_list[4].int32_value = flag;
            serialize_stream(stream);
        }
        
        /// <summary>
        /// The slot-to-field order here (is_level, is_full, is_xianqi, is_lingqi, flag) must stay
        /// the same as in Serialize, or values land in the wrong fields.
        /// </summary>
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            tmp_field = m_field_list[0];
            is_level= tmp_field.int32_value;
			            tmp_field = m_field_list[1];
            is_full= tmp_field.int32_value;
			            tmp_field = m_field_list[2];
            is_xianqi= tmp_field.int32_value;
			            tmp_field = m_field_list[3];
            is_lingqi= tmp_field.int32_value;
			            tmp_field = m_field_list[4];
            flag= tmp_field.int32_value;
			        }
    }}
