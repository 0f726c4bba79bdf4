/*
 * Exchanges lucky and total_lucky as 32-bit values in slots 0 and 3, and two int lists,
 * skill_book_id and skill_book_index, in slots 1 and 2. Each list follows the same attach-or-clear
 * step in reset and the same hand-over in Deserialize: the decoded list becomes the public field
 * and the slot's reference is dropped. Serialize points each list slot at the public list rather
 * than copying it.
 */
using System;
using Proto;

//S->C 查看当前技能书
namespace Proto
{
    public class Proto51400510 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int lucky;
        public System.Collections.Generic.List<int> skill_book_id = new System.Collections.Generic.List<int>();
        public System.Collections.Generic.List<int> skill_book_index = new System.Collections.Generic.List<int>();
        public int total_lucky;

        public Proto51400510()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            lucky = 0;
            field = m_field_list[1];
            // Code 101 goes with an int-list slot. The public list is emptied, then either
            // attached to an empty slot or the slot's own list is emptied.
            field.field_type = 101;
            skill_book_id.Clear();
            if (field.object_value == null) {
                field.object_value = skill_book_id;
            } else {
                System.Collections.IList objlist = (System.Collections.IList)field.object_value;
                objlist.Clear();
            }
            field = m_field_list[2];
            field.field_type = 101;
            // Slot 2 gets its own list, so clearing or filling one list never touches the other.
            skill_book_index.Clear();
            if (field.object_value == null) {
                field.object_value = skill_book_index;
            } else {
                System.Collections.IList objlist = (System.Collections.IList)field.object_value;
                objlist.Clear();
            }
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            total_lucky = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51400510", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.lucky;
            // Both list slots take the public lists by reference. Entries added before this call
            // are written; entries added after it are not.
            m_field_list[1].object_value = this.skill_book_id;
            m_field_list[2].object_value = this.skill_book_index;
            m_field_list[3].int32_value = this.total_lucky;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            this.lucky = field.int32_value;
            field = m_field_list[1];
            // If the slot holds no List<int>, skill_book_id becomes null and is put back into slot
            // 1 as null on the next Serialize, unless a reset runs first.
            this.skill_book_id = field.object_value as System.Collections.Generic.List<int>;
            field.object_value = null; //防止ProtoField dispose时，数据被回收，向消息对象传递数据对象控制权
            field = m_field_list[2];
            // After this step both list slots are null, so the next reset attaches the current
            // public lists to them again.
            this.skill_book_index = field.object_value as System.Collections.Generic.List<int>;
            field.object_value = null; //防止ProtoField dispose时，数据被回收，向消息对象传递数据对象控制权
            field = m_field_list[3];
            this.total_lucky = field.int32_value;
        }
    }
}
