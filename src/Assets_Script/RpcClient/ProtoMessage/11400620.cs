/*
 * Holds four int request values and moves them between public fields and the base class's indexed
 * field slots. Serialize copies the fields into the slots and then writes them. Deserialize
 * resets, reads the stream into the slots, and then copies the slots back into the fields.
 */
using System;

namespace Proto
{
    public class Proto11400620 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public int item_id; /* [请求]道具ID */
        public int item_type;   /* [请求]道具类型 */
        public int item_index;  /* [请求]道具位置 */
        public int is_batch;    /* [请求]是否批量[0:否, 1:是] */
        
        /// <summary>
        /// m_field_size is set before init_fields and reset, because reset reads m_field_list[0]
        /// through [3] and those slots have to exist by then.
        /// </summary>
        public Proto11400620()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        
        /// <summary>
        /// Puts each slot back to type code 1 with a zero int32_value and zeroes the matching
        /// field, so the constructor and Deserialize both start from all-zero values. Slot order 0
        /// to 3 is item_id, item_type, item_index, is_batch, and it must match Serialize and
        /// Deserialize.
        /// </summary>
        public void reset()
        {
            ProtoField tmp_field_class = null;
            tmp_field_class = m_field_list[0];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            item_id = 0;
            tmp_field_class = m_field_list[1];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            item_type = 0;
            tmp_field_class = m_field_list[2];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            item_index = 0;
            tmp_field_class = m_field_list[3];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            is_batch = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400620", this);
        }
        
        /// <summary>
        /// Fields are copied into the slots only here, so any change made after this call is not
        /// written until Serialize runs again.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = item_type;
            m_field_list[2].int32_value = item_index;
            m_field_list[3].int32_value = is_batch;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            tmp_field = m_field_list[0];
            item_id= tmp_field.int32_value;
			            tmp_field = m_field_list[1];
            item_type= tmp_field.int32_value;
			            tmp_field = m_field_list[2];
            item_index= tmp_field.int32_value;
			            tmp_field = m_field_list[3];
            is_batch= tmp_field.int32_value;
			        }
    }}
