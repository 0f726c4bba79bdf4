/*
 * Carries a list of ProtoCrazyWorldList round records plus four int32 counters in five slots. Slot
 * 0 shares the member list circle_recored with the base class: reset disposes and clears its items
 * and links the list into the slot, Serialize re-links it, and Deserialize detaches the decoded
 * list from the slot and moves its items into circle_recored.
 */
using System.Collections;
using System.Collections.Generic;

namespace Proto {
//更新世界狂暴打卡详情
public class Proto51403911 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public List<ProtoCrazyWorldList> circle_recored = new List<ProtoCrazyWorldList>();	//回合记录	
    public int end_distance;	//最终距离
    public int total_times;	//总次数
    public int surplus_times;	//剩余次数
    public int circle_sign;	//三秒倒计时的标志
      
    public Proto51403911() {
        m_field_size = 5;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 108;
        field.field_type_name = "ProtoCrazyWorldList";

        // Each record's Dispose runs before the list is cleared, so old records are not simply
        // dropped; a null or empty list skips this step.
        if(circle_recored != null && circle_recored.Count > 0) {
            for(int i = 0; i < circle_recored.Count; ++i) {
                circle_recored[i].Dispose();
            }
            circle_recored.Clear();
        }

        // A null slot, as Deserialize leaves it, gets circle_recored again; otherwise the list
        // already in the slot is emptied in place.
        if(field.object_value == null) {
            field.object_value = circle_recored;
        }
        else {
             (field.object_value as IList).Clear();
        }

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        end_distance = 0;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        total_times = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        surplus_times = 0;

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        circle_sign = 0;

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto51403911>("Proto51403911", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        m_field_list[0].object_value = circle_recored;
        m_field_list[1].int32_value = end_distance;
        m_field_list[2].int32_value = total_times;
        m_field_list[3].int32_value = surplus_times;
        m_field_list[4].int32_value = circle_sign;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList value_list = null;
        field = m_field_list[0];
        value_list = field.object_value as IList;
        // Nulling the slot before copying stops the decoded list from staying attached; items are
        // copied with an as cast, so one of another type is added as null, and the decoded list is
        // then emptied so only circle_recored holds them.
        field.object_value = null;
        if(value_list != null) {
            for(int i = 0; i < value_list.Count; ++i) {
                circle_recored.Add(value_list[i] as ProtoCrazyWorldList);
            }
            value_list.Clear();
        }
        field = m_field_list[1];
        end_distance = field.int32_value;
        field = m_field_list[2];
        total_times = field.int32_value;
        field = m_field_list[3];
        surplus_times = field.int32_value;
        field = m_field_list[4];
        circle_sign = field.int32_value;
    }

}
}
