/*
 * Carries two int32 values, speed_time in slot 0 and test in slot 1, with the usual reset, copy-in
 * on Serialize and copy-out on Deserialize.
 */
namespace Proto {
public class Proto51400423 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public int speed_time;	//加速次数
    /// <summary>
    /// Stored as a plain int32, so values other than 0 and 1 pass through this class as they are.
    /// </summary>
    public int test;	//是否友测  0-不是  1-是
      
    public Proto51400423() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        speed_time = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        test = 0;

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto51400423>("Proto51400423", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        m_field_list[0].int32_value = speed_time;
        m_field_list[1].int32_value = test;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        // reset comes first so a field missing from the stream reads as 0 rather than a previous
        // value.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        speed_time = field.int32_value;
        field = m_field_list[1];
        test = field.int32_value;
    }

}
}
