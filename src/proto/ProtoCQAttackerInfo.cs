/*
 * Carries a pooled four-slot message of an order number, a 64-bit role id, a role name and a
 * status. Serialize copies fields into slots 0–3 and then writes them. Deserialize resets, reads
 * into the slots and copies them back.
 */
using System;



namespace Proto
{
    public class ProtoCQAttackerInfo: ProtoMessage, IDisposable, IObjectInPool

    {        
      public int order;
      public long role_id;
      public string role_name = "";
      public int status;
      /// <summary>
      /// Sets the slot count before init_fields, then reset gives each slot its type code and a
      /// zero or empty value.
      /// </summary>
      public  ProtoCQAttackerInfo()
      {
        m_field_size = 4;
        init_fields();
        reset();
        }

      public void reset()
      {

        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        order = 0;
        f = m_field_list[1];
        f.field_type = 2;
        f.int64_value = 0;
        role_id = 0;
        f = m_field_list[2];
        f.field_type = 7;
        f.string_value = "";
        role_name = "";
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        status = 0;

      }

            /// <summary>
            /// Returns this instance to the factory pool under its class name. Its values are left
            /// as they are until reset runs.
            /// </summary>
            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoCQAttackerInfo>("ProtoCQAttackerInfo", this);
            }



        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int32_value = order;
             m_field_list[1].int64_value = role_id;
             m_field_list[2].string_value = role_name;
             m_field_list[3].int32_value = status;
            serialize_stream(stream);

        }

         /// <summary>
         /// reset runs before unserialize_stream, so any slot the stream leaves untouched comes
         /// back as zero or "".
         /// </summary>
         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
        
 
         f = m_field_list[0];
         order = f.int32_value;
         f = m_field_list[1];
         role_id = f.int64_value;
         f = m_field_list[2];
         role_name = f.string_value;
         f = m_field_list[3];
         status = f.int32_value;

        }
    }
}
