/*
 * Carries three int32 dice counts in field slots 0, 1 and 2, in the order general, senior, best;
 * reset, Serialize and Deserialize must keep that member-to-slot order identical, or counts land
 * in the wrong fields when read back.
 */
namespace Proto {
//摇骰子
public class Proto11400427 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public int general_num;	//普通骰子 
    public int senior_num;	//高级骰子
    public int best_num;	//终极骰子
      
    /// <summary>
    /// m_field_size is set before init_fields and reset because reset indexes m_field_list[0]
    /// through [2].
    /// </summary>
    public Proto11400427() {
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        general_num = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        senior_num = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        best_num = 0;

    }

    public void Dispose() {
        
        // Hands this instance to the factory pool under its type name; reset is not called here,
        // so the counts stay until the next reset or Deserialize.
        ProtoFactory.Instance().recycle_instance<Proto11400427>("Proto11400427", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        m_field_list[0].int32_value = general_num;
        m_field_list[1].int32_value = senior_num;
        m_field_list[2].int32_value = best_num;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        general_num = field.int32_value;
        field = m_field_list[1];
        senior_num = field.int32_value;
        field = m_field_list[2];
        best_num = field.int32_value;
    }

}
}
