/*
 * Pooled message with an Int32 refuse_set in slot 0 and a bool bo_set in slot 1. Serialize stores
 * the fields into the slots and calls serialize_stream, and Deserialize clears through reset,
 * calls unserialize_stream and reads the slots back by the same indices.
 */
using System;

namespace Proto
{
public class Proto10200009 : ProtoMessage , IDisposable , IObjectInPool
{
    public Int32 refuse_set;
    public bool bo_set;

    //functions generate begin
    public Proto10200009()
    {
        m_field_size = 2 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //int32 field_name:[refuse_set], field_type:[1]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(1);
        field_tmp_0.int32_value = (Int32)(0);
        this.refuse_set = (0);

        //bool field_name:[bo_set], field_type:[10]
        Proto.ProtoField field_tmp_1 = m_field_list[1];
        field_tmp_1.field_type = (UInt64)(10);
        field_tmp_1.int32_value = (Int32)(0);
        this.bo_set = (false);
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10200009>("Proto10200009", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[ 0 ].int32_value = (this.refuse_set);
        // bo_set is sent as an Int32: true becomes 1 and false becomes 0.
        m_field_list[ 1 ].int32_value = (this.bo_set ? 1 : 0);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first gives every slot a zero starting value before the stream is read.
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        //int32 field_name:[refuse_set], field_type:[1]
        proto_field_tmp = m_field_list[0] ;
        this.refuse_set = proto_field_tmp . int32_value ;

        //bool field_name:[bo_set], field_type:[10]
        proto_field_tmp = m_field_list[1] ;
        // Any nonzero slot value counts as true; for example 5 gives bo_set = true, while 0 gives
        // false.
        this.bo_set = proto_field_tmp . int32_value != 0 ;
    }

    //functions generate end
}

} //namespace Proto
