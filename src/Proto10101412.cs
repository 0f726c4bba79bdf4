/*
 * Pooled message pairing an Int64 wedding_id in slot 0 with a string wishes in slot 1. Serialize
 * pushes both fields into their slots and calls serialize_stream, and Deserialize resets, calls
 * unserialize_stream and copies the slots back in the same index order.
 */
using System;

namespace Proto
{
public class Proto10101412 : ProtoMessage , IDisposable , IObjectInPool
{
    public Int64 wedding_id;
    public System.String wishes = "";

    //functions generate begin
    public Proto10101412()
    {
        m_field_size = 2 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //int64 field_name:[wedding_id], field_type:[2]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(2);
        field_tmp_0.int64_value = (Int64)(0);
        this.wedding_id = (0);

        //string field_name:[wishes], field_type:[7]
        Proto.ProtoField field_tmp_1 = m_field_list[1];
        field_tmp_1.field_type = (UInt64)(7);
        // Both the slot and the field go back to the empty string, not null, so after reset
        // neither holds null.
        field_tmp_1.string_value = ("");
        this.wishes = ("");
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10101412>("Proto10101412", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[ 0 ].int64_value = (this.wedding_id);
        m_field_list[ 1 ].string_value = (this.wishes);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        //int64 field_name:[wedding_id], field_type:[2]
        proto_field_tmp = m_field_list[0] ;
        this.wedding_id = proto_field_tmp . int64_value ;

        //string field_name:[wishes], field_type:[7]
        proto_field_tmp = m_field_list[1] ;
        // wishes takes whatever string the slot holds after unserialize_stream; if the stream did
        // not set it, that is the "" written by reset.
        this.wishes = proto_field_tmp . string_value ;
    }

    //functions generate end
}

} //namespace Proto
