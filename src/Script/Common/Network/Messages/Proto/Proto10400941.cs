/*
 * Wraps one int32 status in field slot 0 of the base class's field list; Serialize pushes the
 * member into the slot before writing, and Deserialize reads the slot back into the member.
 */
namespace Proto {
//撑住出门
public class Proto10400941 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public int status;	//-1-没有神符技能   0-成功 1-背包满
      
    public Proto10400941() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        status = 0;

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto10400941>("Proto10400941", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        m_field_list[0].int32_value = status;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        // Clearing first means a slot the stream does not set yields status 0 instead of an old
        // value.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        status = field.int32_value;
    }

}
}
