/*
 * Pooled message with a single Int32 result in slot 0, moved into the slot by Serialize before
 * serialize_stream and out of it by Deserialize after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto51400013 : ProtoMessage , IDisposable , IObjectInPool
{
    public Int32 result;

    //functions generate begin
    public Proto51400013()
    {
        // One slot, matching the single index used below.
        m_field_size = 1 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //int32 field_name:[result], field_type:[1]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(1);
        field_tmp_0.int32_value = (Int32)(0);
        this.result = (0);
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51400013>("Proto51400013", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[ 0 ].int32_value = (this.result);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // The reset comes first so result is 0 whenever the stream leaves slot 0 unset.
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        //int32 field_name:[result], field_type:[1]
        proto_field_tmp = m_field_list[0] ;
        this.result = proto_field_tmp . int32_value ;
    }

    //functions generate end
}

} //namespace Proto
