/*
 * Carries eleven int32 layout and timing values in slots 0 to 10: two boss offsets with their
 * orders, two hinder offsets with their orders, a monster start value, a god order and left_time.
 * Every slot is int32; reset zeroes slot and member together, Serialize copies members into slots
 * and Deserialize copies them back.
 */
namespace Proto {
public class Proto80400933 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public int boss1;	//boss偏移位置
    public int boss1_sort;	//boss跑跳顺序
    /// <summary>
    /// Declaration order matches slot order, with the two hinder offsets in slots 2 and 3 ahead of
    /// their orders in 4 and 5, unlike the boss pairs, which keep offset and order side by side.
    /// </summary>
    public int hinder1;	//障碍偏移位置
    public int hinder2;	//障碍偏移位置
    public int hinder1_sort;	//障碍物跑跳顺序
    public int hinder2_sort;	//障碍物跑跳顺序
    public int boss2;	//boss偏移位置
    public int boss2_sort;	//boss跑跳顺序
    public int monster_value;	//刷出怪物初始值
    public int god_sort;	//刷出怪物奔跑顺序
    public int left_time;	//游戏剩余时间
      
    public Proto80400933() {
        // Eleven slots, indices 0 to 10; reset, Serialize and Deserialize each touch all eleven,
        // so adding a value means raising this count and adding it in all three.
        m_field_size = 11;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        boss1 = 0;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        boss1_sort = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        hinder1 = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        hinder2 = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        hinder1_sort = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        hinder2_sort = 0;

        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        boss2 = 0;

        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        boss2_sort = 0;

        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;
        monster_value = 0;

        field = m_field_list[9];
        field.field_type = 1;
        field.int32_value = 0;
        god_sort = 0;

        field = m_field_list[10];
        field.field_type = 1;
        field.int32_value = 0;
        left_time = 0;

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto80400933>("Proto80400933", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        // Each member goes to the slot reset assigned it, e.g. hinder2 to slot 3 and boss2 to slot
        // 6; a mismatch here against Deserialize would swap values when read back.
        m_field_list[0].int32_value = boss1;
        m_field_list[1].int32_value = boss1_sort;
        m_field_list[2].int32_value = hinder1;
        m_field_list[3].int32_value = hinder2;
        m_field_list[4].int32_value = hinder1_sort;
        m_field_list[5].int32_value = hinder2_sort;
        m_field_list[6].int32_value = boss2;
        m_field_list[7].int32_value = boss2_sort;
        m_field_list[8].int32_value = monster_value;
        m_field_list[9].int32_value = god_sort;
        m_field_list[10].int32_value = left_time;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        // reset clears all eleven slots first, so values the stream does not set read as 0 rather
        // than leftovers from a recycled instance.
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        field = m_field_list[0];
        boss1 = field.int32_value;
        field = m_field_list[1];
        boss1_sort = field.int32_value;
        field = m_field_list[2];
        hinder1 = field.int32_value;
        field = m_field_list[3];
        hinder2 = field.int32_value;
        field = m_field_list[4];
        hinder1_sort = field.int32_value;
        field = m_field_list[5];
        hinder2_sort = field.int32_value;
        field = m_field_list[6];
        boss2 = field.int32_value;
        field = m_field_list[7];
        boss2_sort = field.int32_value;
        field = m_field_list[8];
        monster_value = field.int32_value;
        field = m_field_list[9];
        god_sort = field.int32_value;
        field = m_field_list[10];
        left_time = field.int32_value;
    }

}
}
