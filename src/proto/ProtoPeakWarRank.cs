/*
 * Holds a pooled six-slot ranking entry: rank, a 64-bit role id, role name, kill amount, floor and
 * exploit. Serialize fills slots 0–5 from the fields and writes them. Deserialize resets, reads
 * and copies them back by the same indexes.
 */
using System;



namespace Proto
{
    public class ProtoPeakWarRank: ProtoMessage, IDisposable, IObjectInPool

    {        
      public int rank;
      public long role_id;
      public string role_name = "";
      public int kill_amount;
      public int floor;
      public int exploit;
      /// <summary>
      /// The six slots must exist before reset, which is why init_fields runs between setting the
      /// size and resetting.
      /// </summary>
      public  ProtoPeakWarRank()
      {
        m_field_size = 6;
        init_fields();
        reset();
        }

      public void reset()
      {

        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        rank = 0;
        f = m_field_list[1];
        // role_id is the only value using int64_value, under type code 2. The other numbers use
        // int32_value.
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
        kill_amount = 0;
        f = m_field_list[4];
        f.field_type = 1;
        f.int32_value = 0;
        floor = 0;
        f = m_field_list[5];
        f.field_type = 1;
        f.int32_value = 0;
        exploit = 0;

      }

            /// <summary>
            /// Returns the instance to the factory pool keyed by its class name.
            /// </summary>
            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoPeakWarRank>("ProtoPeakWarRank", this);
            }



        /// <summary>
        /// serialize_stream reads only the slots, so every field is copied in first.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int32_value = rank;
             m_field_list[1].int64_value = role_id;
             m_field_list[2].string_value = role_name;
             m_field_list[3].int32_value = kill_amount;
             m_field_list[4].int32_value = floor;
             m_field_list[5].int32_value = exploit;
            serialize_stream(stream);

        }

         /// <summary>
         /// reset clears slots and fields before the stream fills them, so nothing from earlier use
         /// remains.
         /// </summary>
         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
        
 
         f = m_field_list[0];
         rank = f.int32_value;
         f = m_field_list[1];
         role_id = f.int64_value;
         f = m_field_list[2];
         role_name = f.string_value;
         f = m_field_list[3];
         kill_amount = f.int32_value;
         f = m_field_list[4];
         floor = f.int32_value;
         f = m_field_list[5];
         exploit = f.int32_value;

        }
    }
}
