/*
 * Carries a statue object, five int32 counters and a bonuses object in seven field slots. Slots 0
 * and 6 hold objects from ProtoFactory: reset reuses them by calling their own reset, or creates
 * new ones when null, and links them into their slots. Deserialize then swaps the decoded objects
 * in, disposing the ones they replace.
 */
namespace Proto {
public class Proto51400422 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    /// <summary>
    /// The initializer runs before the constructor body, so the constructor's reset finds statue
    /// non-null and resets it rather than creating a second one.
    /// </summary>
    public ProtoSpiritTreeStatue statue = ProtoFactory.Instance().create_instance("ProtoSpiritTreeStatue") as ProtoSpiritTreeStatue;	//石像数据 如果为空就是没有
    public int spirit_tree_level;	//星神树品级   为0 就代表没有开放
    public int spirit_tree_exp;	//星神树经验
    public int celestial_level;	//天宫等级
    public int celestial_exp;	//天宫经验
    public int speed_time;	//加速次数
    public ProtoBonuses info = ProtoFactory.Instance().create_instance("ProtoBonuses") as ProtoBonuses;	//脚下信息兑换获得的属性加成
      
    public Proto51400422() {
        m_field_size = 7;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 8;
        field.field_type_name = "ProtoSpiritTreeStatue";
        // A null statue, as Deserialize leaves it when the slot held no statue, is replaced here
        // so the slot gets a fresh object to link.
        if(statue != null) { 
            statue.reset();
        }
        else { 
            statue = ProtoFactory.Instance().create_instance("ProtoSpiritTreeStatue") as ProtoSpiritTreeStatue;
        }
        field.object_value = statue;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        spirit_tree_level = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        spirit_tree_exp = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        celestial_level = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        celestial_exp = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        speed_time = 0;

        field = m_field_list[6];
        field.field_type = 8;
        field.field_type_name = "ProtoBonuses";
        if(info != null) { 
            info.reset();
        }
        else { 
            info = ProtoFactory.Instance().create_instance("ProtoBonuses") as ProtoBonuses;
        }
        field.object_value = info;

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto51400422>("Proto51400422", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        // Object slots are re-linked on each Serialize because Deserialize leaves them null.
        m_field_list[0].object_value = statue;
        m_field_list[1].int32_value = spirit_tree_level;
        m_field_list[2].int32_value = spirit_tree_exp;
        m_field_list[3].int32_value = celestial_level;
        m_field_list[4].int32_value = celestial_exp;
        m_field_list[5].int32_value = speed_time;
        m_field_list[6].object_value = info;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        // The current statue is disposed before the slot's decoded object replaces it; a slot
        // value of any other type leaves statue null.
        if(statue != null) { 
            statue.Dispose();
        }
        statue = field.object_value as ProtoSpiritTreeStatue;
        // Clearing the slot leaves the object held only by this message, and the next reset links
        // statue back into the slot.
        field.object_value = null;
        field = m_field_list[1];
        spirit_tree_level = field.int32_value;
        field = m_field_list[2];
        spirit_tree_exp = field.int32_value;
        field = m_field_list[3];
        celestial_level = field.int32_value;
        field = m_field_list[4];
        celestial_exp = field.int32_value;
        field = m_field_list[5];
        speed_time = field.int32_value;
        field = m_field_list[6];
        if(info != null) { 
            info.Dispose();
        }
        info = field.object_value as ProtoBonuses;
        field.object_value = null;
    }

}
}
