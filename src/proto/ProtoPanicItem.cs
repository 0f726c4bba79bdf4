/*
 * Holds a pooled eight-slot message of item values: id, original and current price, remaining
 * amount, buy limit, remaining buy times, a type and a bind value. Every slot uses int32_value
 * under type code 1. Serialize copies the fields to slots 0–7 before writing. Deserialize resets,
 * reads and copies back.
 */
using System;



namespace Proto
{
    public class ProtoPanicItem: ProtoMessage, IDisposable, IObjectInPool

    {        
      public int item_id;
      public int org_price;
      public int price;
      public int left_amount;
      public int limit_buy;
      public int left_buy_times;
      public int type;
      public int item_bind;
      /// <summary>
      /// init_fields comes after m_field_size = 8 and before reset, because reset indexes slots 0
      /// through 7.
      /// </summary>
      public  ProtoPanicItem()
      {
        m_field_size = 8;
        init_fields();
        reset();
        }

      /// <summary>
      /// Zeroes every slot and field and restores each type code, leaving the object as freshly
      /// built.
      /// </summary>
      public void reset()
      {

        ProtoField f = m_field_list[0];
        f.field_type = 1;
        f.int32_value = 0;
        item_id = 0;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        org_price = 0;
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        price = 0;
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        left_amount = 0;
        f = m_field_list[4];
        f.field_type = 1;
        f.int32_value = 0;
        limit_buy = 0;
        f = m_field_list[5];
        f.field_type = 1;
        f.int32_value = 0;
        left_buy_times = 0;
        f = m_field_list[6];
        f.field_type = 1;
        f.int32_value = 0;
        type = 0;
        f = m_field_list[7];
        f.field_type = 1;
        f.int32_value = 0;
        item_bind = 0;

      }

            /// <summary>
            /// Passes the instance to the factory's recycle_instance under "ProtoPanicItem". Values
            /// stay until the next reset.
            /// </summary>
            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoPanicItem>("ProtoPanicItem", this);
            }



        /// <summary>
        /// Slot order here must match reset and Deserialize: item_id 0, org_price 1, price 2,
        /// left_amount 3, limit_buy 4, left_buy_times 5, type 6, item_bind 7.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int32_value = item_id;
             m_field_list[1].int32_value = org_price;
             m_field_list[2].int32_value = price;
             m_field_list[3].int32_value = left_amount;
             m_field_list[4].int32_value = limit_buy;
             m_field_list[5].int32_value = left_buy_times;
             m_field_list[6].int32_value = type;
             m_field_list[7].int32_value = item_bind;
            serialize_stream(stream);

        }

         /// <summary>
         /// reset zeroes everything first, so a slot the stream leaves unset gives 0 in its field.
         /// </summary>
         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
        
 
         f = m_field_list[0];
         item_id = f.int32_value;
         f = m_field_list[1];
         org_price = f.int32_value;
         f = m_field_list[2];
         price = f.int32_value;
         f = m_field_list[3];
         left_amount = f.int32_value;
         f = m_field_list[4];
         limit_buy = f.int32_value;
         f = m_field_list[5];
         left_buy_times = f.int32_value;
         f = m_field_list[6];
         type = f.int32_value;
         f = m_field_list[7];
         item_bind = f.int32_value;

        }
    }
}
