/*
 * Carries a list of ProtoRpmRoleInfo objects in one ARRAY_OBJECT slot. reset disposes every
 * element of replacement_role_list, clears the list, and either points slot 0 at it or clears
 * whatever list the slot holds. Serialize points the slot at the public list before writing.
 * Deserialize resets, decodes, moves the decoded elements into replacement_role_list and detaches
 * the slot. The list object itself is never replaced; only its contents change.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{
    //场景外角色信息协议
    public class Proto50100416 : ProtoMessage, IDisposable, IObjectInPool
    {

        public  List<ProtoRpmRoleInfo> replacement_role_list = new List<ProtoRpmRoleInfo>();

		public Proto50100416()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_ARRAY_OBJECT;
               pf.field_type_name = "ProtoRpmRoleInfo";
               // Each element is disposed before Clear. Clear alone only drops the references and
               // would skip each element's Dispose.
               if(replacement_role_list != null && replacement_role_list.Count > 0)
               {
                   for (int i = 0; i < replacement_role_list.Count; ++i )
                   {
                       replacement_role_list[i].Dispose();
                   }
                   replacement_role_list.Clear();
               }
               if (pf.object_value == null)
                   pf.object_value = replacement_role_list;
               else
                   (pf.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100416>("Proto50100416", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].object_value = replacement_role_list;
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
               // Entries are cast with as, so any entry that is not a ProtoRpmRoleInfo is added as
               // null. The decoded list is emptied after the copy.
               if (object_list != null)
               { 
                   for (int i = 0; i < object_list.Count; ++i)
                   {
                       replacement_role_list.Add(object_list[i] as ProtoRpmRoleInfo);
                   }
                   object_list.Clear(); 
               }
        }
    }
}
