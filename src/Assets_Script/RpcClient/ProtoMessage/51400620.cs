/*
 * Holds two ints, a list of ProtoEquipPolishStruct objects and another int, mapped onto slots 0 to
 * 3. The list slot, with type code 108 and the element type name, is linked to attr_list by reset.
 * Deserialize detaches that slot, moves the elements the stream produced into attr_list, and
 * empties the stream's list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51400620 : ProtoMessage, IDisposable, IObjectInPool
    {
               
        public int item_id; /* 已抛光装备 */
        public int is_batch;    /* 是否批量[0:否, 1:是] */
        public List<ProtoEquipPolishStruct> attr_list = new List<ProtoEquipPolishStruct>();    /* 当前抛光的所有属性 */
        public int luck_value;  /* 抛光幸运值 */
        
        public Proto51400620()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }
        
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
            is_batch = 0;
            tmp_field_class = m_field_list[2];
            tmp_field_class.field_type = 108;
            // Each old element is disposed before Clear, so it is handed back rather than just
            // dropped. If the slot already holds a list, that list is cleared in place; only a
            // null slot gets attr_list assigned.
            tmp_field_class.field_type_name = "ProtoEquipPolishStruct";            if(attr_list != null && attr_list.Count>0)
            {                for (int i =0;i<attr_list.Count;i++)
                {                    attr_list[i].Dispose();
                }												attr_list.Clear();
            }			            if(tmp_field_class.object_value == null)
            {                tmp_field_class.object_value = attr_list;
            }
            else
            {                (tmp_field_class.object_value as System.Collections.IList).Clear();
            }            tmp_field_class = m_field_list[3];
            tmp_field_class.field_type = 1;
            tmp_field_class.int32_value = 0;
            luck_value = 0;
        }
        
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51400620", this);
        }
        
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = is_batch;
            // Slot 2 is pointed at attr_list again on every write, so the current list is used
            // even after Deserialize set the slot to null.
            m_field_list[2].object_value = attr_list;
            m_field_list[3].int32_value = luck_value;
            serialize_stream(stream);
        }
        
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField tmp_field = null;
            System.Collections.IList tmp_attr_list = null;
            tmp_field = m_field_list[0];
            item_id= tmp_field.int32_value;
			            tmp_field = m_field_list[1];
            is_batch= tmp_field.int32_value;
			            tmp_field = m_field_list[2];
            // Slot 2 is nulled right after its list is taken, so the next reset takes the null
            // branch and links the slot back to attr_list. Elements are appended one by one with
            // an "as" cast, so any element that is not a ProtoEquipPolishStruct is added as null.
            tmp_attr_list = tmp_field.object_value as System.Collections.IList;
			tmp_field.object_value = null;
			if (tmp_attr_list != null)
			{
                for (int i = 0; i < tmp_attr_list.Count; i++)
                {                    attr_list.Add(tmp_attr_list[i] as ProtoEquipPolishStruct);
                }                tmp_attr_list.Clear();
            }
			            tmp_field = m_field_list[3];
            luck_value= tmp_field.int32_value;
			        }
    }}
