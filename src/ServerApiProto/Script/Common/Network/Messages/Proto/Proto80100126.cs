/*
 * Carries total_times and surplus_times as int32 values in slots 0 and 1, copied in by Serialize
 * and out by Deserialize after a reset.
 */
namespace Proto {
//监控狂暴大世界活动详情
public class Proto80100126 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public int total_times;	//总次数
    public int surplus_times;	//剩余次数
      
    public Proto80100126() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        total_times = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        surplus_times = 0;

    }

    public void Dispose() {
        
        // Recycles under the literal type name; that string and the type argument both name this
        // class.
        ProtoFactory.Instance().recycle_instance<Proto80100126>("Proto80100126", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        // Slot order must match the order Deserialize reads them; swapping these two lines would
        // send surplus_times as total_times.
        m_field_list[0].int32_value = total_times;
        m_field_list[1].int32_value = surplus_times;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        total_times = field.int32_value;
        field = m_field_list[1];
        surplus_times = field.int32_value;
    }

}
}
