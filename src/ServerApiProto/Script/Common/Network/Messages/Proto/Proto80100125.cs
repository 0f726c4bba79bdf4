/*
 * Carries one int32 status in field slot 0; reset zeroes it, Serialize copies it into the slot and
 * Deserialize copies it back after reset.
 */
namespace Proto {
//监控选择转职业
public class Proto80100125 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public int status;	//0-不存在+1-存在 
      
    public Proto80100125() {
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
        
        ProtoFactory.Instance().recycle_instance<Proto80100125>("Proto80100125", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        m_field_list[0].int32_value = status;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        // reset runs before unserialize_stream, so a status left on a recycled instance does not
        // carry over when the stream leaves the slot at 0.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        status = field.int32_value;
    }

}
}
