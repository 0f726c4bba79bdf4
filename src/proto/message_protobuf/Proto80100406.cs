/*
 * Carries a list of ProtoFBUseTimes entries in slot 0 as an ARRAY_OBJECT field named by its
 * element type. reset disposes every entry and clears use_times_set before tying the slot to it,
 * and Serialize lends the list to the slot. Deserialize resets, decodes, and appends each decoded
 * entry to use_times_set, then detaches and empties the decoded list.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{
    //进入副本广播
    public class Proto80100406 : ProtoMessage, IDisposable, IObjectInPool
    {

        public  List<ProtoFBUseTimes> use_times_set = new List<ProtoFBUseTimes>();

		public Proto80100406()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_ARRAY_OBJECT;
               // The element type is named here by a string. It must match the ProtoFBUseTimes
               // type used for the list and for the cast in Deserialize.
               pf.field_type_name = "ProtoFBUseTimes";
               if(use_times_set != null && use_times_set.Count > 0)
               {
                   for (int i = 0; i < use_times_set.Count; ++i )
                   {
                       use_times_set[i].Dispose();
                   }
                   use_times_set.Clear();
               }
               if (pf.object_value == null)
                   pf.object_value = use_times_set;
               else
                   (pf.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80100406>("Proto80100406", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].object_value = use_times_set;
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
               // The slot is set to null right after it is read. The next reset then points it
               // back at use_times_set instead of clearing the decoded list.
               pf.object_value = null;
               if (object_list != null)
               { 
                   for (int i = 0; i < object_list.Count; ++i)
                   {
                       use_times_set.Add(object_list[i] as ProtoFBUseTimes);
                   }
                   object_list.Clear(); 
               }
        }
    }
}
