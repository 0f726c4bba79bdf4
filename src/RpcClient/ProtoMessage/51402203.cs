/*
 * Holds four int values in slots 0 to 3: nimbus_num, god_num, next_gold_cost and copper_times.
 * Serialize copies each field into its slot before serialize_stream. Deserialize resets all of
 * them to 0, calls unserialize_stream, and copies the slots back by the same index.
 */
using System;

namespace Proto
{
    public class Proto51402203 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public int nimbus_num;
        public int god_num;
        public int next_gold_cost;
        public int copper_times;
        
        /// <summary>
        /// The size of 4 is set before init_fields, because reset addresses m_field_list[0] to [3]
        /// right after.
        /// </summary>
        public Proto51402203()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Zeroes each field and its slot together, so after the constructor or a Deserialize call
        /// every value starts at 0 before any new data is copied in.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_field_class = null;
            tmp_field_class = m_field_list[0];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            nimbus_num = 0;
            tmp_field_class = m_field_list[1];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            god_num = 0;
            tmp_field_class = m_field_list[2];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            next_gold_cost = 0;
            tmp_field_class = m_field_list[3];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            copper_times = 0;
        }
        
        /// <summary>
        /// Returns the instance to ProtoFactory under "Proto51402203" rather than freeing anything.
        /// </summary>
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51402203", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = nimbus_num;
            m_field_list[1].int32_value = god_num;
            m_field_list[2].int32_value = next_gold_cost;
            m_field_list[3].int32_value = copper_times;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            tmp_field = m_field_list[0];
            nimbus_num= tmp_field.int32_value;
			            tmp_field = m_field_list[1];
            god_num= tmp_field.int32_value;
			            tmp_field = m_field_list[2];
            next_gold_cost= tmp_field.int32_value;
			            tmp_field = m_field_list[3];
            copper_times= tmp_field.int32_value;
			        }
    }}
