/*
 * Holds an int count and a list of ProtoItem objects in slots 0 and 1. reset links the list slot
 * to item_list and disposes every ProtoItem in item_list before clearing it. Deserialize moves the
 * elements the stream produced into item_list, clears the stream's list, and sets the slot to
 * null.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51402901 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public int size;    /* 已洗练的数量 */
        public List<ProtoItem> item_list = new List<ProtoItem>();
        
        public Proto51402901()
        {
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
            size = 0;
            tmp_field_class = m_field_list[1];
            tmp_field_class.field_type = 108;
            // If the slot still holds a list from earlier, that list is emptied in place; only a
            // null slot gets item_list assigned.
            tmp_field_class.field_type_name = "ProtoItem";            if(item_list != null && item_list.Count>0)
            {                for (int i =0;i<item_list.Count;i++)
                {                    item_list[i].Dispose();
                }												item_list.Clear();
            }			            if(tmp_field_class.object_value == null)
            {                tmp_field_class.object_value = item_list;
            }
            else
            {                (tmp_field_class.object_value as System.Collections.IList).Clear();
            }}
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51402901", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = size;
            m_field_list[1].object_value = item_list;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            System.Collections.IList tmp_item_list = null;
            tmp_field = m_field_list[0];
            size= tmp_field.int32_value;
			            tmp_field = m_field_list[1];
            // Elements are appended to item_list, which reset has just emptied, so after reading
            // it holds only this message's items. The "as" cast adds null for any element that is
            // not a ProtoItem.
            tmp_item_list = tmp_field.object_value as System.Collections.IList;
			tmp_field.object_value = null;
			if (tmp_item_list != null)
			{
                for (int i = 0; i < tmp_item_list.Count; i++)
                {                    item_list.Add(tmp_item_list[i] as ProtoItem);
                }                tmp_item_list.Clear();
            }
			        }
    }}
