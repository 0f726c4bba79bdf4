/*
 * Pooled message carrying one Int64, wedding_id, through slot 0 of m_field_list: Serialize copies
 * it into the slot's int64_value before serialize_stream, and Deserialize reads it back after
 * unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto10101411 : ProtoMessage , IDisposable , IObjectInPool
{
    public Int64 wedding_id;

    //functions generate begin
    public Proto10101411()
    {
        m_field_size = 1 ;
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
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10101411>("Proto10101411", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[ 0 ].int64_value = (this.wedding_id);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Reset runs before reading so the slot starts at 0 and a value from an earlier pooled use
        // cannot leak into this one.
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        //int64 field_name:[wedding_id], field_type:[2]
        proto_field_tmp = m_field_list[0] ;
        this.wedding_id = proto_field_tmp . int64_value ;
    }

    //functions generate end
}

} //namespace Proto
