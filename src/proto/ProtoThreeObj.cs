/*
 * Holds a pooled five-slot message of an id, a value, a tick, a total count and a last tick. id,
 * tick and last_tick go through 64-bit slots, while value and total_times use 32-bit ones.
 * Serialize copies the fields into slots and writes them. Deserialize resets, reads and copies
 * them back.
 */
using System;



namespace Proto
{
    public class ProtoThreeObj: ProtoMessage, IDisposable, IObjectInPool

    {        
      public long id;
      public int value;
      public long tick;
      public int total_times;
      public long last_tick;
      /// <summary>
      /// init_fields runs after the size is set and before reset, which writes slots 0 to 4.
      /// </summary>
      public  ProtoThreeObj()
      {
        m_field_size = 5;
        init_fields();
        reset();
        }

      public void reset()
      {

        ProtoField f = m_field_list[0];
        f.field_type = 2;
        f.int64_value = 0;
        id = 0;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        value = 0;
        f = m_field_list[2];
        f.field_type = 2;
        f.int64_value = 0;
        tick = 0;
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        total_times = 0;
        f = m_field_list[4];
        f.field_type = 2;
        f.int64_value = 0;
        last_tick = 0;

      }

            /// <summary>
            /// Returns this instance to the factory pool under its class name.
            /// </summary>
            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoThreeObj>("ProtoThreeObj", this);
            }



        /// <summary>
        /// Slot order here must match Deserialize: id 0, value 1, tick 2, total_times 3, last_tick
        /// 4.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int64_value = id;
             m_field_list[1].int32_value = value;
             m_field_list[2].int64_value = tick;
             m_field_list[3].int32_value = total_times;
             m_field_list[4].int64_value = last_tick;
            serialize_stream(stream);

        }

         /// <summary>
         /// reset zeroes all five fields first, so values from a prior use do not survive.
         /// </summary>
         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
        
 
         f = m_field_list[0];
         id = f.int64_value;
         f = m_field_list[1];
         value = f.int32_value;
         f = m_field_list[2];
         tick = f.int64_value;
         f = m_field_list[3];
         total_times = f.int32_value;
         f = m_field_list[4];
         last_tick = f.int64_value;

        }
    }
}
