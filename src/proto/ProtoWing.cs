/*
 * Holds a pooled four-slot message of wing_id, wing_level, wing_process and wing_lvlup_tick, all
 * int32 values. Serialize pushes them into slots 0–3 before writing. Deserialize resets, reads and
 * pulls them back.
 */
using System;



namespace Proto
{
    public class ProtoWing: ProtoMessage, IDisposable, IObjectInPool

    {        
      public int wing_id;
      public int wing_level;
      public int wing_process;
      public int wing_lvlup_tick;
      /// <summary>
      /// The slot count of 4 is set before init_fields, and reset then initialises slots 0 to 3.
      /// </summary>
      public  ProtoWing()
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
        wing_id = 0;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        wing_level = 0;
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        wing_process = 0;
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        wing_lvlup_tick = 0;

      }

            /// <summary>
            /// Returns this instance to the factory pool keyed by "ProtoWing".
            /// </summary>
            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoWing>("ProtoWing", this);
            }



        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int32_value = wing_id;
             m_field_list[1].int32_value = wing_level;
             m_field_list[2].int32_value = wing_process;
             m_field_list[3].int32_value = wing_lvlup_tick;
            serialize_stream(stream);

        }

         /// <summary>
         /// Because reset runs before the stream is read, any field whose slot stays unset comes
         /// back as 0.
         /// </summary>
         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
        
 
         f = m_field_list[0];
         wing_id = f.int32_value;
         f = m_field_list[1];
         wing_level = f.int32_value;
         f = m_field_list[2];
         wing_process = f.int32_value;
         f = m_field_list[3];
         wing_lvlup_tick = f.int32_value;

        }
    }
}
