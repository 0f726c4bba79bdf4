/*
 * Pooled message with two Int32 fields, open in slot 0 and index in slot 1. Serialize copies both
 * into their slots before serialize_stream, and Deserialize resets, calls unserialize_stream and
 * reads them back by the same indices.
 */
using System;

namespace Proto
{
public class Proto80400117 : ProtoMessage , IDisposable , IObjectInPool
{
    public Int32 open;
    public Int32 index;

    //functions generate begin
    public Proto80400117()
    {
        m_field_size = 2 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //int32 field_name:[open], field_type:[1]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(1);
        field_tmp_0.int32_value = (Int32)(0);
        this.open = (0);

        //int32 field_name:[index], field_type:[1]
        Proto.ProtoField field_tmp_1 = m_field_list[1];
        field_tmp_1.field_type = (UInt64)(1);
        field_tmp_1.int32_value = (Int32)(0);
        this.index = (0);
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80400117>("Proto80400117", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // open is an Int32 rather than a bool, so any value, not just 0 or 1, is sent as is.
        m_field_list[ 0 ].int32_value = (this.open);
        m_field_list[ 1 ].int32_value = (this.index);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Both slots are zeroed first so open and index come back as 0 when the stream omits them.
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        //int32 field_name:[open], field_type:[1]
        proto_field_tmp = m_field_list[0] ;
        this.open = proto_field_tmp . int32_value ;

        //int32 field_name:[index], field_type:[1]
        proto_field_tmp = m_field_list[1] ;
        this.index = proto_field_tmp . int32_value ;
    }

    //functions generate end
}

} //namespace Proto
