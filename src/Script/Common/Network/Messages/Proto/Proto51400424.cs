/*
 * Carries level, progress and the is_full flag in three slots; the two ints copy straight across,
 * while the bool is carried in slot 2's int32_value as 1 or 0.
 */
namespace Proto {
//升级
public class Proto51400424 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public int level;	//当前等級（如果为最大等级的时候需要展示最大）
    public int progress;	//当前等级的进度
    public bool is_full;	//达到此等级的最大等级
      
    public Proto51400424() {
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        level = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        progress = 0;

        field = m_field_list[2];
        // Slot 2 gets its own type code even though its value lives in int32_value, which is
        // cleared to 0 to match is_full = false.
        field.field_type = 10;
        field.int32_value = 0;
        is_full = false;

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto51400424>("Proto51400424", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        m_field_list[0].int32_value = level;
        m_field_list[1].int32_value = progress;
        m_field_list[2].int32_value = is_full ? 1 : 0;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        level = field.int32_value;
        field = m_field_list[1];
        progress = field.int32_value;
        field = m_field_list[2];
        // Any nonzero value counts as true, so a decoded 1 or, say, 5 both give is_full = true and
        // only 0 gives false.
        is_full = field.int32_value != 0;
    }

}
}
