/*
 * Carries one int32 step in field slot 0, zeroed by reset, written from the member by Serialize
 * and read back by Deserialize.
 */
namespace Proto {
//监控返回下层
public class Proto80400934 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public int step;	//0-不存在 +1-存在 
      
    public Proto80400934() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        step = 0;

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto80400934>("Proto80400934", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        m_field_list[0].int32_value = step;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        // Resetting before reading means a step the stream does not supply comes out as 0 rather
        // than keeping the previous value.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        step = field.int32_value;
    }

}
}
