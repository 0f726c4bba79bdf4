/*
 * Carries two lists: TipsItem objects in an ARRAY_OBJECT slot and strings in an ARRAY_STRING slot.
 * reset disposes and clears the TipsItem list, clears the string list, and either ties each slot
 * to its list or empties the list the slot holds. Serialize points both slots at the public lists
 * before writing. Deserialize treats the two lists differently: TipsItem entries are copied into
 * the existing tips_set, while tips_str_set is replaced by the list object the slot holds after
 * decoding.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{
    //世界聊天广播(聊天战报广播)协议
    public class Proto80400216 : ProtoMessage, IDisposable, IObjectInPool
    {
        //聊天战报结构
        public  List<TipsItem> tips_set = new List<TipsItem>();
        //聊系统提示
        public  List<string> tips_str_set = new List<string>();

		public Proto80400216()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_ARRAY_OBJECT;
               pf.field_type_name = "TipsItem";
               // TipsItem elements are disposed before the list is cleared. The strings in slot 1
               // need no such step and are only cleared.
               if(tips_set != null && tips_set.Count > 0)
               {
                   for (int i = 0; i < tips_set.Count; ++i )
                   {
                       tips_set[i].Dispose();
                   }
                   tips_set.Clear();
               }
               if (pf.object_value == null)
                   pf.object_value = tips_set;
               else
                   (pf.object_value as IList).Clear();
               pf = m_field_list[1];
               pf.field_type = FIELD_TYPE.BASE_TYPE_ARRAY_STRING;
               tips_str_set.Clear();
               if (pf.object_value == null)
                   pf.object_value = tips_str_set;
               else
                   (pf.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400216>("Proto80400216", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].object_value = tips_set;
               m_field_list[1].object_value = tips_str_set;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            IList object_list = null;
            
               pf = m_field_list[0];
               object_list = pf.object_value as IList;
               pf.object_value = null;
               if (object_list != null)
               { 
                   for (int i = 0; i < object_list.Count; ++i)
                   {
                       tips_set.Add(object_list[i] as TipsItem);
                   }
                   object_list.Clear(); 
               }
               pf = m_field_list[1];
               // The as cast makes tips_str_set the List<string> the slot holds, or null if the
               // slot holds anything else. The slot is then set to null so the next reset links it
               // to tips_str_set again.
               tips_str_set = pf.object_value as List<string>;
               pf.object_value = null;
        }
    }
}
