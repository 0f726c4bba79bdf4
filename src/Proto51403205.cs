/*
 * Pooled message with illusion_level and illusion_id as Int32 values, illusion_exp as an Int64 and
 * a list of SpoorIllusionInfo in illusion_list, using slots 0 to 3 of m_field_list. The list
 * travels in slot 3's object_value with code 108 and the element type name. Serialize fills the
 * three number slots and points slot 3 at illusion_list before serialize_stream, and Deserialize
 * resets, calls unserialize_stream, reads the numbers and moves the decoded elements into
 * illusion_list.
 */
using System;

namespace Proto
{
public class Proto51403205 : ProtoMessage , IDisposable , IObjectInPool
{
    public Int32 illusion_level;
    public Int64 illusion_exp;
    public Int32 illusion_id;
    public System.Collections.Generic.List<Proto.SpoorIllusionInfo> illusion_list = new System.Collections.Generic.List<Proto.SpoorIllusionInfo> ();

    //functions generate begin
    public Proto51403205()
    {
        m_field_size = 4 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //int32 field_name:[illusion_level], field_type:[1]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(1);
        field_tmp_0.int32_value = (Int32)(0);
        this.illusion_level = (0);

        //int64 field_name:[illusion_exp], field_type:[2]
        Proto.ProtoField field_tmp_1 = m_field_list[1];
        field_tmp_1.field_type = (UInt64)(2);
        field_tmp_1.int64_value = (Int64)(0);
        this.illusion_exp = (0);

        //int32 field_name:[illusion_id], field_type:[1]
        Proto.ProtoField field_tmp_2 = m_field_list[2];
        field_tmp_2.field_type = (UInt64)(1);
        field_tmp_2.int32_value = (Int32)(0);
        this.illusion_id = (0);

        //SpoorIllusionInfo field_name:[illusion_list], field_type:[108]
        Proto.ProtoField field_tmp_3 = m_field_list[3];
        field_tmp_3.field_type = (UInt64)(108);
        // The slot carries the element type's name alongside code 108.
        field_tmp_3.field_type_name = "SpoorIllusionInfo";

        // Each current element is disposed before the list is cleared, so no SpoorIllusionInfo is
        // left in illusion_list after reset.
        if (illusion_list != null && illusion_list.Count > 0)
        {
            for(int i = 0; i < illusion_list.Count; i++)
            {
                illusion_list[i].Dispose();
            }
            illusion_list.Clear();
        }


        // The slot is bound to illusion_list only while it is empty; if it already holds a list,
        // that list is cleared instead.
        if (field_tmp_3.object_value == null)
        {
            field_tmp_3.object_value = this.illusion_list;
        }
        else
        {
           (field_tmp_3.object_value as System.Collections.IList).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51403205>("Proto51403205", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[ 0 ].int32_value = (this.illusion_level);
        m_field_list[ 1 ].int64_value = (this.illusion_exp);
        m_field_list[ 2 ].int32_value = (this.illusion_id);
        m_field_list[ 3 ].object_value = (this.illusion_list);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        System.Collections.IList illusion_list_tmp = null ;
        //int32 field_name:[illusion_level], field_type:[1]
        proto_field_tmp = m_field_list[0] ;
        this.illusion_level = proto_field_tmp . int32_value ;

        //int64 field_name:[illusion_exp], field_type:[2]
        proto_field_tmp = m_field_list[1] ;
        this.illusion_exp = proto_field_tmp . int64_value ;

        //int32 field_name:[illusion_id], field_type:[1]
        proto_field_tmp = m_field_list[2] ;
        this.illusion_id = proto_field_tmp . int32_value ;

        //SpoorIllusionInfo field_name:[illusion_list], field_type:[108]
        proto_field_tmp = m_field_list[3] ;
        illusion_list_tmp = proto_field_tmp . object_value as System.Collections.IList ;
        // Nulling the slot after taking its list means the next reset rebinds slot 3 to
        // illusion_list.
        proto_field_tmp.object_value = null ;
        if(illusion_list_tmp != null)
        {
            for(int i = 0; i < illusion_list_tmp.Count; i++)
            {
                // Entries are cast with as, so one that is not a SpoorIllusionInfo arrives as null
                // in illusion_list.
                this.illusion_list.Add(illusion_list_tmp[i] as Proto.SpoorIllusionInfo);
            }

            // Once copied, the temporary list is emptied so its elements remain referenced only by
            // illusion_list here.
            illusion_list_tmp.Clear();

        }
    }

    //functions generate end
}

} //namespace Proto
