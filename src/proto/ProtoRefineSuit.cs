/*
 * Holds a pooled three-slot message of is_activity, level and count, all int32 values. Serialize
 * copies them into slots 0–2 and writes them. Deserialize resets, reads and copies them back.
 */
using System;



namespace Proto
{
    public class ProtoRefineSuit: ProtoMessage, IDisposable, IObjectInPool

    {        
      public int is_activity;
      public int level;
      public int count;
      /// <summary>
      /// Size 3 matches the slots reset touches, 0 through 2, and init_fields must run before
      /// reset.
      /// </summary>
      public  ProtoRefineSuit()
      {
        m_field_size = 3;
        init_fields();
        reset();
        }

      public void reset()
      {

        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        is_activity = 0;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        level = 0;
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        count = 0;

      }

            /// <summary>
            /// Returns the instance to the factory pool under its class name.
            /// </summary>
            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoRefineSuit>("ProtoRefineSuit", this);
            }



        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int32_value = is_activity;
             m_field_list[1].int32_value = level;
             m_field_list[2].int32_value = count;
            serialize_stream(stream);

        }

         /// <summary>
         /// reset first sets all three values to 0, which is what a field keeps if the stream
         /// leaves its slot unset.
         /// </summary>
         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
        
 
         f = m_field_list[0];
         is_activity = f.int32_value;
         f = m_field_list[1];
         level = f.int32_value;
         f = m_field_list[2];
         count = f.int32_value;

        }
    }
}
