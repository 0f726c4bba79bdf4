/*
 * Holds a pooled five-slot ranking item: rank_post, a name, difficuty, use_time and seven_type.
 * Only name is a string slot. Serialize copies fields into slots 0–4 and writes. Deserialize
 * resets, reads and copies back.
 */
using System;



namespace Proto
{
    public class ProtoSevenRankItem: ProtoMessage, IDisposable, IObjectInPool

    {        
      public int rank_post;
      public string name = "";
      public int difficuty;
      public int use_time;
      public int seven_type;
      /// <summary>
      /// The slot count is set before init_fields, and reset then assigns each slot's type code and
      /// empty value.
      /// </summary>
      public  ProtoSevenRankItem()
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
        rank_post = 0;
        f = m_field_list[1];
        f.field_type = 7;
        f.string_value = "";
        name = "";
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        difficuty = 0;
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        use_time = 0;
        f = m_field_list[4];
        f.field_type = 1;
        f.int32_value = 0;
        seven_type = 0;

      }

            /// <summary>
            /// Hands this instance to the factory's recycle_instance keyed by "ProtoSevenRankItem".
            /// </summary>
            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoSevenRankItem>("ProtoSevenRankItem", this);
            }



        /// <summary>
        /// The slot order is rank_post 0, name 1, difficuty 2, use_time 3, seven_type 4, and it
        /// must match reset and Deserialize.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int32_value = rank_post;
             m_field_list[1].string_value = name;
             m_field_list[2].int32_value = difficuty;
             m_field_list[3].int32_value = use_time;
             m_field_list[4].int32_value = seven_type;
            serialize_stream(stream);

        }

         /// <summary>
         /// Running reset before reading means an unset slot yields 0 or "" rather than an earlier
         /// value.
         /// </summary>
         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
        
 
         f = m_field_list[0];
         rank_post = f.int32_value;
         f = m_field_list[1];
         name = f.string_value;
         f = m_field_list[2];
         difficuty = f.int32_value;
         f = m_field_list[3];
         use_time = f.int32_value;
         f = m_field_list[4];
         seven_type = f.int32_value;

        }
    }
}
