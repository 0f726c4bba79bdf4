/*
 * Carries level, a bonuses object, progress and an is_full flag in four slots. The ProtoBonuses
 * object in slot 1 is reused across resets and replaced by the decoded one in Deserialize, which
 * disposes the old instance first; the flag travels as 1 or 0 in slot 3's int32_value.
 */
namespace Proto {
public class Proto51400427 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public int level;	//天宫等级
    /// <summary>
    /// The initializer runs before the constructor's reset, so reset finds info non-null and resets
    /// it instead of creating a second instance.
    /// </summary>
    public ProtoBonuses info = ProtoFactory.Instance().create_instance("ProtoBonuses") as ProtoBonuses;	//类型 1-基础属性 2-战斗属性 3-随机属性
    public int progress;	//当前等级的进度
    public bool is_full;	//达到此等级的最大等级
      
    public Proto51400427() {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        level = 0;

        field = m_field_list[1];
        field.field_type = 8;
        field.field_type_name = "ProtoBonuses";
        if(info != null) { 
            info.reset();
        }
        else { 
            info = ProtoFactory.Instance().create_instance("ProtoBonuses") as ProtoBonuses;
        }
        field.object_value = info;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        progress = 0;

        field = m_field_list[3];
        field.field_type = 10;
        field.int32_value = 0;
        is_full = false;

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto51400427>("Proto51400427", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        m_field_list[0].int32_value = level;
        m_field_list[1].object_value = info;
        m_field_list[2].int32_value = progress;
        m_field_list[3].int32_value = is_full ? 1 : 0;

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
        // The instance reset prepared is disposed before the swap; if the decoded slot holds no
        // ProtoBonuses, info ends up null and the next reset creates a fresh one.
        if(info != null) { 
            info.Dispose();
        }
        info = field.object_value as ProtoBonuses;
        field.object_value = null;
        field = m_field_list[2];
        progress = field.int32_value;
        field = m_field_list[3];
        is_full = field.int32_value != 0;
    }

}
}
