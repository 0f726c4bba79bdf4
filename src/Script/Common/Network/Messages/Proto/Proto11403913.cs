/*
 * Carries one int32 sign in field slot 0, copied into the slot by Serialize and out of it by
 * Deserialize after a reset.
 */
namespace Proto {
//进入竞技场
public class Proto11403913 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public int sign;	//0 代表点击竞技场， 1代表点击战场，2代表点击马修神像
      
    public Proto11403913() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        sign = 0;

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto11403913>("Proto11403913", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        // The slot is refreshed on every Serialize, so whatever sign holds at send time is what
        // gets written, e.g. sign = 2 writes 2.
        m_field_list[0].int32_value = sign;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        sign = field.int32_value;
    }

}
}
