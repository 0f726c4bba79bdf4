/*
 * Sends a skill_book_id and a list of int material ids. The list object is shared by reference
 * with slot 1 and passes between the slot and the message on each reset and Deserialize.
 */
using System;
using Proto;

//C->S 技能书技能升级
namespace Proto
{
    public class Proto11400512 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int skill_book_id;
        public System.Collections.Generic.List<int> material_id = new System.Collections.Generic.List<int>();

        public Proto11400512()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            skill_book_id = 0;
            field = m_field_list[1];
            // Type code 101 goes with the int-list slot. reset empties the public list, then
            // either attaches it to a slot that holds no list or empties the list the slot already
            // holds, so ids from an earlier message do not carry over.
            field.field_type = 101;
            material_id.Clear();
            if (field.object_value == null) {
                field.object_value = material_id;
            } else {
                System.Collections.IList objlist = (System.Collections.IList)field.object_value;
                objlist.Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto11400512", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.skill_book_id;
            // The slot points at the public list itself, so entries added to material_id before
            // this call are the ones written.
            m_field_list[1].object_value = this.material_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.skill_book_id = field.int32_value;
            field = m_field_list[1];
            // The as-cast leaves material_id null when the slot holds something other than a
            // List<int>. Because object_value is then nulled, the next reset clears this same list
            // and attaches it to slot 1 again.
            this.material_id = field.object_value as System.Collections.Generic.List<int>;
            field.object_value = null; //防止ProtoField dispose时，数据被回收，向消息对象传递数据对象控制权
        }
    }
}
