/*
 * Carries a twelve-slot activity snapshot: three int64 times, six int32 counters and three lists,
 * with round records in slot 2, end awards in slot 3 and circle config in slot 9. Each list slot
 * is shared with its member list the same way: reset disposes the old items and links the member
 * list in, Serialize re-links all three, and Deserialize detaches each decoded list and moves its
 * items into the member list. Slot indices come from the order used in reset, Serialize and
 * Deserialize, which must match.
 */
using System.Collections;
using System.Collections.Generic;

namespace Proto {
//狂暴大世界活动详情
public class Proto51403910 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public long begin_time;	//开始时间
    public long end_time;	//结束时间
    public List<ProtoCrazyWorldList> circle_recored = new List<ProtoCrazyWorldList>();	//回合记录	
    /// <summary>
    /// end_award and circle_conf hold the same element type, ProtoCrazyWorldCircle, but sit in
    /// separate slots 3 and 9, so mixing up their indices would swap awards and config with no type
    /// error.
    /// </summary>
    public List<ProtoCrazyWorldCircle> end_award = new List<ProtoCrazyWorldCircle>();	//最终获得的礼包
    public int end_distance;	//最终距离
    public int cost_gold;	//服务器设置花费钻石
    public int activity_cost_gold;	//玩家最后花费
    public int total_times;	//总次数
    public int surplus_times;	//剩余次数
    public List<ProtoCrazyWorldCircle> circle_conf = new List<ProtoCrazyWorldCircle>();	//服务器设置礼包配置
    public long left_activity_end_time;	//当前回合的结束时间
    public int circle_sign;	//三秒倒计时的标志
      
    public Proto51403910() {
        m_field_size = 12;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        // Slots 0, 1 and 10 use int64_value and their members are long, so times beyond the int32
        // range are kept whole.
        field.field_type = 2;
        field.int64_value = 0;
        begin_time = 0;

        field = m_field_list[1];
        field.field_type = 2;
        field.int64_value = 0;
        end_time = 0;

        field = m_field_list[2];
        field.field_type = 108;
        field.field_type_name = "ProtoCrazyWorldList";

        // Disposing each record before Clear keeps old records from lingering in the reused
        // message; the same pattern repeats for end_award and circle_conf below.
        if(circle_recored != null && circle_recored.Count > 0) {
            for(int i = 0; i < circle_recored.Count; ++i) {
                circle_recored[i].Dispose();
            }
            circle_recored.Clear();
        }

        // After a Deserialize the slot is null and is pointed back at circle_recored; a slot still
        // holding some list is emptied instead.
        if(field.object_value == null) {
            field.object_value = circle_recored;
        }
        else {
             (field.object_value as IList).Clear();
        }

        field = m_field_list[3];
        field.field_type = 108;
        field.field_type_name = "ProtoCrazyWorldCircle";

        if(end_award != null && end_award.Count > 0) {
            for(int i = 0; i < end_award.Count; ++i) {
                end_award[i].Dispose();
            }
            end_award.Clear();
        }

        if(field.object_value == null) {
            field.object_value = end_award;
        }
        else {
             (field.object_value as IList).Clear();
        }

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        end_distance = 0;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        cost_gold = 0;

        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        activity_cost_gold = 0;

        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        total_times = 0;

        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;
        surplus_times = 0;

        field = m_field_list[9];
        field.field_type = 108;
        field.field_type_name = "ProtoCrazyWorldCircle";

        if(circle_conf != null && circle_conf.Count > 0) {
            for(int i = 0; i < circle_conf.Count; ++i) {
                circle_conf[i].Dispose();
            }
            circle_conf.Clear();
        }

        if(field.object_value == null) {
            field.object_value = circle_conf;
        }
        else {
             (field.object_value as IList).Clear();
        }

        field = m_field_list[10];
        field.field_type = 2;
        field.int64_value = 0;
        left_activity_end_time = 0;

        field = m_field_list[11];
        field.field_type = 1;
        field.int32_value = 0;
        circle_sign = 0;

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto51403910>("Proto51403910", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        // List slots are re-linked here because Deserialize leaves them null; without this a
        // message sent after a Deserialize would hand serialize_stream null list slots.
        m_field_list[0].int64_value = begin_time;
        m_field_list[1].int64_value = end_time;
        m_field_list[2].object_value = circle_recored;
        m_field_list[3].object_value = end_award;
        m_field_list[4].int32_value = end_distance;
        m_field_list[5].int32_value = cost_gold;
        m_field_list[6].int32_value = activity_cost_gold;
        m_field_list[7].int32_value = total_times;
        m_field_list[8].int32_value = surplus_times;
        m_field_list[9].object_value = circle_conf;
        m_field_list[10].int64_value = left_activity_end_time;
        m_field_list[11].int32_value = circle_sign;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList value_list = null;
        field = m_field_list[0];
        begin_time = field.int64_value;
        field = m_field_list[1];
        end_time = field.int64_value;
        field = m_field_list[2];
        // The decoded list is read and the slot nulled before copying, so only circle_recored
        // holds the records; each item goes through an as cast, so one of another type is added as
        // null.
        value_list = field.object_value as IList;
        field.object_value = null;
        if(value_list != null) {
            for(int i = 0; i < value_list.Count; ++i) {
                circle_recored.Add(value_list[i] as ProtoCrazyWorldList);
            }
            // Emptying the decoded list afterward leaves its former items referenced only from
            // circle_recored.
            value_list.Clear();
        }
        field = m_field_list[3];
        // Same take-and-copy for end awards; a null slot, when the stream set none, leaves
        // end_award empty after the reset.
        value_list = field.object_value as IList;
        field.object_value = null;
        if(value_list != null) {
            for(int i = 0; i < value_list.Count; ++i) {
                end_award.Add(value_list[i] as ProtoCrazyWorldCircle);
            }
            value_list.Clear();
        }
        field = m_field_list[4];
        end_distance = field.int32_value;
        field = m_field_list[5];
        cost_gold = field.int32_value;
        field = m_field_list[6];
        activity_cost_gold = field.int32_value;
        field = m_field_list[7];
        total_times = field.int32_value;
        field = m_field_list[8];
        surplus_times = field.int32_value;
        field = m_field_list[9];
        // Config entries are copied in stream order, e.g. two decoded circles become
        // circle_conf[0] and circle_conf[1].
        value_list = field.object_value as IList;
        field.object_value = null;
        if(value_list != null) {
            for(int i = 0; i < value_list.Count; ++i) {
                circle_conf.Add(value_list[i] as ProtoCrazyWorldCircle);
            }
            value_list.Clear();
        }
        field = m_field_list[10];
        // left_activity_end_time comes from slot 10's int64_value, not int32_value.
        left_activity_end_time = field.int64_value;
        field = m_field_list[11];
        circle_sign = field.int32_value;
    }

}
}
