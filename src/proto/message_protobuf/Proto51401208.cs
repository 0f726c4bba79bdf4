/*
 * Carries a list of ProtoScriptClean entries in one ARRAY_OBJECT slot. script_info is created once
 * and never replaced. reset disposes and removes its elements and ties slot 0 to it, and Serialize
 * points the slot at it before writing. Deserialize moves the decoded entries into it, then clears
 * the decoded list and sets the slot to null. The same list serves every reuse of the pooled
 * instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{
    //剧本扫荡通知
    public class Proto51401208 : ProtoMessage, IDisposable, IObjectInPool
    {

        public  List<ProtoScriptClean> script_info = new List<ProtoScriptClean>();

		public Proto51401208()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_ARRAY_OBJECT;
               pf.field_type_name = "ProtoScriptClean";
               if(script_info != null && script_info.Count > 0)
               {
                   for (int i = 0; i < script_info.Count; ++i )
                   {
                       script_info[i].Dispose();
                   }
                   script_info.Clear();
               }
               // After a Deserialize the slot is null and is pointed back at script_info here.
               // Otherwise the slot's current list is emptied; after a Serialize, that list is
               // script_info itself.
               if (pf.object_value == null)
                   pf.object_value = script_info;
               else
                   (pf.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401208>("Proto51401208", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].object_value = script_info;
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
                       script_info.Add(object_list[i] as ProtoScriptClean);
                   }
                   object_list.Clear(); 
               }
        }
    }
}
