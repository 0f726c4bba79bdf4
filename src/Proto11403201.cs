/*
 * Pooled message with one bool, buy, carried in slot 0 as an Int32. Serialize stores 1 or 0 and
 * calls serialize_stream, and Deserialize reads the slot back after unserialize_stream.
 */
using System;

namespace Proto
{
public class Proto11403201 : ProtoMessage , IDisposable , IObjectInPool
{
    public bool buy;

    //functions generate begin
    public Proto11403201()
    {
        m_field_size = 1 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //bool field_name:[buy], field_type:[10]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(10);
        // The bool slot keeps its value in int32_value, reset here to 0, which stands for false.
        field_tmp_0.int32_value = (Int32)(0);
        this.buy = (false);
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11403201>("Proto11403201", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[ 0 ].int32_value = (this.buy ? 1 : 0);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        //bool field_name:[buy], field_type:[10]
        proto_field_tmp = m_field_list[0] ;
        // Any nonzero value reads as true; for example a slot holding 3 gives buy = true, and 0
        // gives false.
        this.buy = proto_field_tmp . int32_value != 0 ;
    }

    //functions generate end
}

} //namespace Proto
