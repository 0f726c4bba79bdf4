/*
 * Carries an INT32 list in slot 0, two INT32 values in slots 1 and 2, and a string list in slot 3.
 * reset clears both lists, either ties each list slot to its list or empties the list it holds,
 * and zeroes the two ints. Serialize points the list slots at finish_task_list and pass_ui and
 * copies the ints. Deserialize copies the ints back; for both lists, it replaces the public field
 * with the list object the slot holds after decoding and then sets the slot to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;


namespace Proto
{
    //推送当前通关的片段通知
    public class Proto81400106 : ProtoMessage, IDisposable, IObjectInPool
    {
        //任务id列表
        public  List<int> finish_task_list = new List<int>();
        //通关片段
        public  int pass_piece = 0;
        //通关章
        public  int pass_chapter = 0;
        //跳过战斗ui
        public  List<string> pass_ui = new List<string>();

		public Proto81400106()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_ARRAY_INT32;
               // Plain int and string lists need no Dispose for each element, so Clear is enough
               // here.
               finish_task_list.Clear();
               if (pf.object_value == null)
                   pf.object_value = finish_task_list;
               else
                   (pf.object_value as IList).Clear();
               pf = m_field_list[1];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               pass_piece = 0;
               pf = m_field_list[2];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               pass_chapter = 0;
               pf = m_field_list[3];
               pf.field_type = FIELD_TYPE.BASE_TYPE_ARRAY_STRING;
               pass_ui.Clear();
               if (pf.object_value == null)
                   pf.object_value = pass_ui;
               else
                   (pf.object_value as IList).Clear();
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400106>("Proto81400106", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].object_value = finish_task_list;
               m_field_list[1].int32_value = pass_piece;
               m_field_list[2].int32_value = pass_chapter;
               m_field_list[3].object_value = pass_ui;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               // finish_task_list is replaced, not appended to. The as cast yields null if the
               // slot holds anything other than a List<int>. Setting the slot to null lets the
               // next reset tie it to whatever list the field then holds.
               finish_task_list = pf.object_value as List<int>;
               pf.object_value = null;
               pf = m_field_list[1];
               pass_piece = pf.int32_value;
               pf = m_field_list[2];
               pass_chapter = pf.int32_value;
               pf = m_field_list[3];
               pass_ui = pf.object_value as List<string>;
               pf.object_value = null;
        }
    }
}
