/*
 * Pooled message with four Int32 fields, item_id, pkg_type, pkg_index and is_force_buy, held in
 * slots 0 to 3 of m_field_list. Serialize copies each field into its slot and then calls
 * serialize_stream, and Deserialize resets all slots, calls unserialize_stream and copies the
 * slots back. Each field's slot index is fixed by position and must match in reset, Serialize and
 * Deserialize.
 */
using System;

namespace Proto
{
public class Proto11400625 : ProtoMessage , IDisposable , IObjectInPool
{
    public Int32 item_id;
    public Int32 pkg_type;
    public Int32 pkg_index;
    public Int32 is_force_buy;

    //functions generate begin
    public Proto11400625()
    {
        // Four slots are needed because reset, Serialize and Deserialize index slots 0 through 3.
        m_field_size = 4 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //int32 field_name:[item_id], field_type:[1]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(1);
        field_tmp_0.int32_value = (Int32)(0);
        this.item_id = (0);

        //int32 field_name:[pkg_type], field_type:[1]
        Proto.ProtoField field_tmp_1 = m_field_list[1];
        field_tmp_1.field_type = (UInt64)(1);
        field_tmp_1.int32_value = (Int32)(0);
        this.pkg_type = (0);

        //int32 field_name:[pkg_index], field_type:[1]
        Proto.ProtoField field_tmp_2 = m_field_list[2];
        field_tmp_2.field_type = (UInt64)(1);
        field_tmp_2.int32_value = (Int32)(0);
        this.pkg_index = (0);

        //int32 field_name:[is_force_buy], field_type:[1]
        Proto.ProtoField field_tmp_3 = m_field_list[3];
        field_tmp_3.field_type = (UInt64)(1);
        field_tmp_3.int32_value = (Int32)(0);
        this.is_force_buy = (0);
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11400625>("Proto11400625", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // serialize_stream takes only the stream, so every field has to be placed in its slot
        // before the call.
        m_field_list[ 0 ].int32_value = (this.item_id);
        m_field_list[ 1 ].int32_value = (this.pkg_type);
        m_field_list[ 2 ].int32_value = (this.pkg_index);
        m_field_list[ 3 ].int32_value = (this.is_force_buy);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Reset precedes the read so that absent slots yield 0.
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        //int32 field_name:[item_id], field_type:[1]
        proto_field_tmp = m_field_list[0] ;
        this.item_id = proto_field_tmp . int32_value ;

        //int32 field_name:[pkg_type], field_type:[1]
        proto_field_tmp = m_field_list[1] ;
        this.pkg_type = proto_field_tmp . int32_value ;

        //int32 field_name:[pkg_index], field_type:[1]
        proto_field_tmp = m_field_list[2] ;
        this.pkg_index = proto_field_tmp . int32_value ;

        //int32 field_name:[is_force_buy], field_type:[1]
        proto_field_tmp = m_field_list[3] ;
        // is_force_buy is an Int32, not a bool, so values other than 0 and 1 pass through
        // unchanged.
        this.is_force_buy = proto_field_tmp . int32_value ;
    }

    //functions generate end
}

} //namespace Proto
