/*
 * Holds a pooled five-slot ranking entry: rank, a 64-bit role id, role name, score and fight_time.
 * reset, Serialize and Deserialize each address slots 0 to 4 by number, so all three must agree on
 * the same order.
 */
using System;



namespace Proto
{
    public class ProtoCQRank: ProtoMessage, IDisposable, IObjectInPool

    {        
      public int rank;
      public long role_id;
      public string role_name = "";
      public int score;
      public int fight_time;
      /// <summary>
      /// m_field_size must be at least 5, because reset reads m_field_list[4] right after
      /// init_fields.
      /// </summary>
      public  ProtoCQRank()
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
        rank = 0;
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
        score = 0;
        f = m_field_list[4];
        f.field_type = 1;
        f.int32_value = 0;
        fight_time = 0;

      }

            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoCQRank>("ProtoCQRank", this);
            }



        /// <summary>
        /// The fields are the source of values, copied into the slots immediately before
        /// serialize_stream writes.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int32_value = rank;
             m_field_list[1].int64_value = role_id;
             m_field_list[2].string_value = role_name;
             m_field_list[3].int32_value = score;
             m_field_list[4].int32_value = fight_time;
            serialize_stream(stream);

        }

         /// <summary>
         /// reset first zeroes fields and slots, so values from a previous use of this pooled
         /// object do not carry into the result.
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
         score = f.int32_value;
         f = m_field_list[4];
         fight_time = f.int32_value;

        }
    }
}
