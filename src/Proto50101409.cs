/*
 * Pooled message with an Int32 times, an Int32 total_times and a list of ProtoWeddingDetail
 * objects in wedding_info. The list sits in slot 0 as object_value, typed as 108 with its element
 * type name, and the two Int32s sit in slots 1 and 2. Serialize points slot 0 at wedding_info
 * before serialize_stream, and Deserialize resets, lets unserialize_stream fill the slot, then
 * moves the decoded elements into wedding_info.
 */
using System;

namespace Proto
{
public class Proto50101409 : ProtoMessage , IDisposable , IObjectInPool
{
    public Int32 times;
    public System.Collections.Generic.List<Proto.ProtoWeddingDetail> wedding_info = new System.Collections.Generic.List<Proto.ProtoWeddingDetail> ();
    public Int32 total_times;

    //functions generate begin
    public Proto50101409()
    {
        m_field_size = 3 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //ProtoWeddingDetail field_name:[wedding_info], field_type:[108]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(108);
        field_tmp_0.field_type_name = "ProtoWeddingDetail";

        // Each held element is disposed before the list is emptied, so reset leaves wedding_info
        // with no entries.
        if (wedding_info != null && wedding_info.Count > 0)
        {
            for(int i = 0; i < wedding_info.Count; i++)
            {
                wedding_info[i].Dispose();
            }
            wedding_info.Clear();
        }


        // If the slot has no list yet, it is bound to wedding_info itself; otherwise whatever list
        // it holds is cleared.
        if (field_tmp_0.object_value == null)
        {
            field_tmp_0.object_value = this.wedding_info;
        }
        else
        {
           (field_tmp_0.object_value as System.Collections.IList).Clear();
        }

        //int32 field_name:[times], field_type:[1]
        Proto.ProtoField field_tmp_1 = m_field_list[1];
        field_tmp_1.field_type = (UInt64)(1);
        field_tmp_1.int32_value = (Int32)(0);
        this.times = (0);

        //int32 field_name:[total_times], field_type:[1]
        Proto.ProtoField field_tmp_2 = m_field_list[2];
        field_tmp_2.field_type = (UInt64)(1);
        field_tmp_2.int32_value = (Int32)(0);
        this.total_times = (0);
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50101409>("Proto50101409", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[ 0 ].object_value = (this.wedding_info);
        m_field_list[ 1 ].int32_value = (this.times);
        m_field_list[ 2 ].int32_value = (this.total_times);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        System.Collections.IList wedding_info_list_tmp = null ;
        //ProtoWeddingDetail field_name:[wedding_info], field_type:[108]
        proto_field_tmp = m_field_list[0] ;
        wedding_info_list_tmp = proto_field_tmp . object_value as System.Collections.IList ;
        // The slot is emptied after its list is taken, so the next reset rebinds it to
        // wedding_info rather than clearing the taken list.
        proto_field_tmp.object_value = null ;
        if(wedding_info_list_tmp != null)
        {
            for(int i = 0; i < wedding_info_list_tmp.Count; i++)
            {
                // Elements are cast with as, so an entry that is not a ProtoWeddingDetail is added
                // as null.
                this.wedding_info.Add(wedding_info_list_tmp[i] as Proto.ProtoWeddingDetail);
            }

            // The temporary list is cleared once its elements have been copied, leaving
            // wedding_info as their only holder in this message.
            wedding_info_list_tmp.Clear();

        }

        //int32 field_name:[times], field_type:[1]
        proto_field_tmp = m_field_list[1] ;
        this.times = proto_field_tmp . int32_value ;

        //int32 field_name:[total_times], field_type:[1]
        proto_field_tmp = m_field_list[2] ;
        this.total_times = proto_field_tmp . int32_value ;
    }

    //functions generate end
}

} //namespace Proto
