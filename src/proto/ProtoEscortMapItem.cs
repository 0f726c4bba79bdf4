/*
 * Holds a pooled five-slot message of a type, a 64-bit id, x and y coordinates and a name.
 * Serialize fills slots 0–4 from the fields and writes them. Deserialize resets, reads and copies
 * back by the same indexes.
 */
using System;



namespace Proto
{
    public class ProtoEscortMapItem: ProtoMessage, IDisposable, IObjectInPool

    {        
      public int type;
      public long id;
      public int x;
      public int y;
      public string name = "";
      /// <summary>
      /// Running size, then init_fields, then reset leaves a new object with the same values reset
      /// gives a recycled one.
      /// </summary>
      public  ProtoEscortMapItem()
      {
        m_field_size = 5;
        init_fields();
        reset();
        }

      public void reset()
      {

        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        type = 0;
        f = m_field_list[1];
        f.field_type = 2;
        // Only id uses the 64-bit slot under type code 2. x and y go through int32_value like
        // type.
        f.int64_value = 0;
        id = 0;
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        x = 0;
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        y = 0;
        f = m_field_list[4];
        f.field_type = 7;
        f.string_value = "";
        name = "";

      }

            /// <summary>
            /// Returns the instance to the factory pool under its class name without clearing it.
            /// </summary>
            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoEscortMapItem>("ProtoEscortMapItem", this);
            }



        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int32_value = type;
             m_field_list[1].int64_value = id;
             m_field_list[2].int32_value = x;
             m_field_list[3].int32_value = y;
             m_field_list[4].string_value = name;
            serialize_stream(stream);

        }

         /// <summary>
         /// Values are read back by the indexes Serialize wrote: type 0, id 1, x 2, y 3, name 4.
         /// </summary>
         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
        
 
         f = m_field_list[0];
         type = f.int32_value;
         f = m_field_list[1];
         id = f.int64_value;
         f = m_field_list[2];
         x = f.int32_value;
         f = m_field_list[3];
         y = f.int32_value;
         f = m_field_list[4];
         name = f.string_value;

        }
    }
}
