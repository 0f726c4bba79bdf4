/*
 * Exchanges curr_lvl, curr_exp, id, first_id and a list of ProtoAIllusion objects. The scalars sit
 * in slots 0, 1, 3 and 4, and slot 2, which uses type code 108 and the element name
 * ProtoAIllusion, carries the list. The message owns the list elements: reset disposes each one
 * before clearing, and Deserialize moves the decoded elements into illusion_list and empties the
 * reader's list. Because the list sits between scalar slots, the order of slots must match in
 * reset, Serialize and Deserialize.
 */
using System;
using Proto;

//S->C 幻影仙子经验信息
namespace Proto
{
    public class Proto51400406 : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int curr_lvl;
        public int curr_exp;
        /// <summary>
        /// reset disposes every element held here, so a caller that keeps a reference past the next
        /// reset or Deserialize is holding an object that has already been disposed.
        /// </summary>
        public System.Collections.Generic.List<ProtoAIllusion> illusion_list = new System.Collections.Generic.List<ProtoAIllusion>();
        public int id;
        public int first_id;

        public Proto51400406()
        {
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset() {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            curr_lvl = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            curr_exp = 0;
            field = m_field_list[2];
            field.field_type = 108;
            field.field_type_name = "ProtoAIllusion";
            // Calling Dispose on each element before Clear gives every element its own Dispose
            // call; Clear alone would only drop the references.
            if (illusion_list != null && illusion_list.Count > 0) {
                 for(int i = 0; i < illusion_list.Count; ++i) {
                     illusion_list[i].Dispose();
                 }
                 illusion_list.Clear();
            }
            // A slot with no list gets illusion_list itself. Otherwise the list the slot already
            // holds is emptied, so both start the next message with no elements.
            if (field.object_value == null) {
                field.object_value = illusion_list;
            } else {
                System.Collections.IList objlist = (System.Collections.IList)field.object_value;
                objlist.Clear();
            }
            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            id = 0;
            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            first_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("Proto51400406", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.curr_lvl;
            m_field_list[1].int32_value = this.curr_exp;
            // The slot is pointed at the public list, so the elements added to illusion_list are
            // the ones written.
            m_field_list[2].object_value = this.illusion_list;
            m_field_list[3].int32_value = this.id;
            m_field_list[4].int32_value = this.first_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList objlist;
            field = m_field_list[0];
            this.curr_lvl = field.int32_value;
            field = m_field_list[1];
            this.curr_exp = field.int32_value;
            field = m_field_list[2];
            // When the slot holds no IList, objlist is null and illusion_list stays empty after
            // reset.
            objlist = field.object_value as System.Collections.IList;
            field.object_value = null; //防止ProtoField dispose时，数据被回收，向消息对象传递数据对象控制权
            if (objlist != null) {
                  // Elements are added one by one to illusion_list, which reset has just emptied.
                  // An element that is not a ProtoAIllusion is added as null. For example, a
                  // decoded list of 3 leaves illusion_list with 3 entries and objlist with 0.
                  for(int i = 0; i < objlist.Count; ++i) {
                        this.illusion_list.Add(objlist[i] as ProtoAIllusion);
                  }
                  objlist.Clear();
            }
            field = m_field_list[3];
            this.id = field.int32_value;
            field = m_field_list[4];
            this.first_id = field.int32_value;
        }
    }
}
