/*
 * Carries two INT32 values, item_index and prop_index, plus a list of ProtoItem objects in slot 2.
 * reset zeroes the ints, disposes and clears every ProtoItem in item_set, and either points slot 2
 * at item_set or clears the list the slot already holds. Serialize gives the slots the current
 * values and the item_set reference. Deserialize resets, decodes, copies the ints back, and moves
 * the decoded items into item_set before detaching slot 2. item_set is never reassigned.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{
    //证物转换回复
    public class Proto51400115 : ProtoMessage, IDisposable, IObjectInPool
    {
        //证物位置
        public  int item_index = 0;
        //获得碎片索引
        public  int prop_index = 0;
        //返回物品
        public  List<ProtoItem> item_set = new List<ProtoItem>();

		public Proto51400115()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               item_index = 0;
               pf = m_field_list[1];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               prop_index = 0;
               pf = m_field_list[2];
               pf.field_type = FIELD_TYPE.BASE_TYPE_ARRAY_OBJECT;
               pf.field_type_name = "ProtoItem";
               // Each ProtoItem goes through its own Dispose before Clear. If the list is null or
               // empty, this block is skipped.
               if(item_set != null && item_set.Count > 0)
               {
                   for (int i = 0; i < item_set.Count; ++i )
                   {
                       item_set[i].Dispose();
                   }
                   item_set.Clear();
               }
               // On first use the slot gets item_set itself. After Deserialize has set the slot to
               // null, it is pointed back at item_set here. Otherwise the list the slot holds is
               // emptied.
               if (pf.object_value == null)
                   pf.object_value = item_set;
               else
                   (pf.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400115>("Proto51400115", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = item_index;
               m_field_list[1].int32_value = prop_index;
               m_field_list[2].object_value = item_set;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            IList object_list = null;
            
               pf = m_field_list[0];
               item_index = pf.int32_value;
               pf = m_field_list[1];
               prop_index = pf.int32_value;
               pf = m_field_list[2];
               object_list = pf.object_value as IList;
               pf.object_value = null;
               // Entries are cast with as, so an entry that is not a ProtoItem becomes a null
               // element. The decoded list is cleared afterwards so that it no longer refers to
               // the items.
               if (object_list != null)
               { 
                   for (int i = 0; i < object_list.Count; ++i)
                   {
                       item_set.Add(object_list[i] as ProtoItem);
                   }
                   object_list.Clear(); 
               }
        }
    }
}
