/*
 * Holds a pooled four-slot message of tid, mid, finish_num and need_num, all int32 values under
 * type code 1. Serialize copies the fields into slots 0–3 and writes them. Deserialize resets,
 * reads and copies them back in the same order.
 */
using System;



namespace Proto
{
    public class ProtoLTItem: ProtoMessage, IDisposable, IObjectInPool

    {        
      public int tid;
      public int mid;
      public int finish_num;
      public int need_num;
      /// <summary>
      /// The slot count of 4 must be set before init_fields, and reset then indexes slots 0 to 3.
      /// </summary>
      public  ProtoLTItem()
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
        tid = 0;
        f = m_field_list[1];
        f.field_type = 1;
        f.int32_value = 0;
        mid = 0;
        f = m_field_list[2];
        f.field_type = 1;
        f.int32_value = 0;
        finish_num = 0;
        f = m_field_list[3];
        f.field_type = 1;
        f.int32_value = 0;
        need_num = 0;

      }

            /// <summary>
            /// Returns this instance to the factory pool under its class name.
            /// </summary>
            public void Dispose()
            {
                ProtoFactory.Instance().recycle_instance<ProtoLTItem>("ProtoLTItem", this);
            }



        public override void Serialize(ProtoWriterStream stream)
        {

             m_field_list[0].int32_value = tid;
             m_field_list[1].int32_value = mid;
             m_field_list[2].int32_value = finish_num;
             m_field_list[3].int32_value = need_num;
            serialize_stream(stream);

        }

         /// <summary>
         /// Each field is read from the slot index Serialize wrote it to: tid 0, mid 1, finish_num
         /// 2, need_num 3.
         /// </summary>
         public override void Deserialize(ProtoReaderStream stream)
        {

            reset();
        unserialize_stream(stream);
        
        ProtoField f=null;
        
 
         f = m_field_list[0];
         tid = f.int32_value;
         f = m_field_list[1];
         mid = f.int32_value;
         f = m_field_list[2];
         finish_num = f.int32_value;
         f = m_field_list[3];
         need_num = f.int32_value;

        }
    }
}
