/*
 * Carries only a list of ProtoCrazyWorldList round records, shared between the member
 * circle_recored and field slot 0. reset disposes and clears old records and links the list in,
 * Serialize re-links it, and Deserialize takes the decoded list out of the slot and copies its
 * items across.
 */
using System.Collections;
using System.Collections.Generic;

namespace Proto {
//狂暴世界打关记录弹窗
public class Proto80100127 : ProtoMessage, System.IDisposable, IObjectInPool {
    
    public List<ProtoCrazyWorldList> circle_recored = new List<ProtoCrazyWorldList>();	//回合记录	
      
    public Proto80100127() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        ProtoField field = m_field_list[0];
        field.field_type = 108;
        field.field_type_name = "ProtoCrazyWorldList";

        // A null or empty list skips disposal; otherwise every record is disposed, then removed.
        if(circle_recored != null && circle_recored.Count > 0) {
            for(int i = 0; i < circle_recored.Count; ++i) {
                circle_recored[i].Dispose();
            }
            circle_recored.Clear();
        }

        if(field.object_value == null) {
            field.object_value = circle_recored;
        }
        else {
             (field.object_value as IList).Clear();
        }

    }

    public void Dispose() {
        
        ProtoFactory.Instance().recycle_instance<Proto80100127>("Proto80100127", this);

    }

    // message serialize
    public override void Serialize(ProtoWriterStream stream) {
        
        m_field_list[0].object_value = circle_recored;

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
        // Nulling the slot first detaches the decoded list; after copying it is emptied, so
        // circle_recored alone keeps the records, e.g. four decoded records end as
        // circle_recored[0] to [3].
        field.object_value = null;
        if(value_list != null) {
            for(int i = 0; i < value_list.Count; ++i) {
                circle_recored.Add(value_list[i] as ProtoCrazyWorldList);
            }
            value_list.Clear();
        }
    }

}
}
