/*
 * Holds a pooled message with a role id, a role name, an award description and a nested
 * ProtoRoleShape in slot 3. The shape comes from ProtoFactory: the field initialiser creates one,
 * reset reuses or recreates it, and Deserialize disposes the current shape and takes the one left
 * in the slot.
 */
using System;



namespace Proto
{
    public class ProtoRechargeExtraAwarder: ProtoMessage, IDisposable, IObjectInPool

    {        
      public long role_id;
      public string role_name = "";
      public string award_descrip = "";
      /// <summary>
      /// Created through the factory before the constructor body runs. The as-cast leaves it null
      /// if the factory returns another type, and reset then asks the factory again.
      /// </summary>
      public ProtoRoleShape role_shape = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
      public  ProtoRechargeExtraAwarder()
      {
        m_field_size = 4;
        init_fields();
        reset();
        }

      public void reset()
      {

        ProtoField f = m_field_list[0];
        f.field_type = 2;
        f.int64_value = 0;
        role_id = 0;
        f = m_field_list[1];
        f.field_type = 7;
        f.string_value = "";
        role_name = "";
        f = m_field_list[2];
        f.field_type = 7;
        f.string_value = "";
        award_descrip = "";
        f = m_field_list[3];
                    // Slot 3 carries a single object under type code 8 with its type name. An
                    // existing shape is reset in place, and only a null shape is replaced. Either
                    // way, the slot points at the current shape.
                    f.field_type = 8;
           f.field_type_name = "ProtoRoleShape";
         
           if (role_shape != null)
           {
               role_shape.reset();
           }
           else
           {
               role_shape = ProtoFactory.Instance().create_instance("ProtoRoleShape") as ProtoRoleShape;
           }
         f.object_value = role_shape;
     

      }

            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoRechargeExtraAwarder>("ProtoRechargeExtraAwarder", this);
            }



        /// <summary>
        /// Slot 3 receives the shape object itself.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int64_value = role_id;
             m_field_list[1].string_value = role_name;
             m_field_list[2].string_value = award_descrip;
             m_field_list[3].object_value = role_shape;
            serialize_stream(stream);

        }

         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
        
 
         f = m_field_list[0];
         role_id = f.int64_value;
         f = m_field_list[1];
         role_name = f.string_value;
         f = m_field_list[2];
         award_descrip = f.string_value;
         f = m_field_list[3];

         // The current shape is disposed before the field takes the object left in slot 3. The
         // slot is then nulled, so it no longer refers to the shape.
         if( role_shape != null)
         {
             role_shape.Dispose();

         }

        role_shape = f.object_value  as  ProtoRoleShape;
        f.object_value = null;

        }
    }
}
