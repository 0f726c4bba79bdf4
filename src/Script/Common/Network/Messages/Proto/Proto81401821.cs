/*
 * Carries a task id, a list of ProtoTaskCond conditions and two int32 progress values in four
 * slots. The list in slot 1 is the member cond_list: reset disposes its items and links it in,
 * Serialize re-links it, and Deserialize takes the decoded list out of the slot and copies its
 * items into cond_list in order.
 */
using System.Collections;
using System.Collections.Generic;

namespace Proto {
//任务事件触发
public class Proto81401821 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public int task_id;	//任务id
    public List<ProtoTaskCond> cond_list = new List<ProtoTaskCond>();	//任务进度
    public int current_progress;	//当前进度
    public int total_progress;	//完成进度
      
    public Proto81401821() {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        task_id = 0;

        field = m_field_list[1];
        field.field_type = 108;
        field.field_type_name = "ProtoTaskCond";

        // Only a non-empty list is walked; each condition is disposed before Clear, so none of the
        // old items carry into the next message.
        if(cond_list != null && cond_list.Count > 0) {
            for(int i = 0; i < cond_list.Count; ++i) {
                cond_list[i].Dispose();
            }
            cond_list.Clear();
        }

        if(field.object_value == null) {
            field.object_value = cond_list;
        }
        else {
             (field.object_value as IList).Clear();
        }

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        current_progress = 0;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        total_progress = 0;

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto81401821>("Proto81401821", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        m_field_list[0].int32_value = task_id;
        m_field_list[1].object_value = cond_list;
        m_field_list[2].int32_value = current_progress;
        m_field_list[3].int32_value = total_progress;

        serialize_stream(stream);

    }

    // message deserialize
    public override void Deserialize(ProtoReaderStream stream) {
        reset();
        unserialize_stream(stream);

        ProtoField field = null;
        IList value_list = null;
        field = m_field_list[0];
        task_id = field.int32_value;
        field = m_field_list[1];
        value_list = field.object_value as IList;
        // The slot is cleared at once so only cond_list keeps the conditions, and reset later sees
        // null and re-links cond_list; for example three decoded conditions become cond_list[0] to
        // [2] and the decoded list is left empty.
        field.object_value = null;
        if(value_list != null) {
            for(int i = 0; i < value_list.Count; ++i) {
                cond_list.Add(value_list[i] as ProtoTaskCond);
            }
            value_list.Clear();
        }
        field = m_field_list[2];
        current_progress = field.int32_value;
        field = m_field_list[3];
        total_progress = field.int32_value;
    }

}
}
