/*
 * Carries two reward bundles and a task snapshot across nine slots of m_field_list. The first
 * bundle is extra_exp with a ProtoItem list and a ProtoMoney; then come task_index, task_size and
 * a ProtoTaskInfo; the second bundle is task_award_exp with another ProtoItem list and ProtoMoney.
 * Nested objects are made by ProtoFactory's create_instance and released with Dispose, and reset
 * keeps each one linked into its slot. Serialize points the slots at the current lists and
 * objects; Deserialize resets, reads, moves list entries into the public lists and replaces each
 * nested object with the one read, disposing the old one first.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Proto;

namespace Proto
{
    public class Proto51400361 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int extra_exp;
        public List<ProtoItem> extra_item = new List<ProtoItem>();
        /// <summary>
        /// Created by field initializers before the constructor runs, so the constructor's reset
        /// resets these instances instead of making new ones.
        /// </summary>
        public ProtoMoney extra_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
        public int task_index;
        public int task_size;
        public ProtoTaskInfo current_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
        public int task_award_exp;
        public List<ProtoItem> task_award_item = new List<ProtoItem>();
        public ProtoMoney task_award_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;

        public Proto51400361()
        {
            // Nine slots in this order: 0 extra_exp, 1 extra_item, 2 extra_money, 3 task_index, 4
            // task_size, 5 current_task, 6 task_award_exp, 7 task_award_item, 8 task_award_money;
            // every index below follows it.
            m_field_size = 9;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1u;
            field.int32_value = 0;
            extra_exp = 0;
            field = m_field_list[1];
            field.field_type = 108u;
            field.field_type_name = "ProtoItem";
            // Old items are Disposed one by one before Clear; on the constructor's empty list the
            // loop is skipped.
            if(extra_item!=null && extra_item.Count>0)
            {
                for(int i=0;i<extra_item.Count;i++)
                {
                    extra_item[i].Dispose();
                }
                extra_item.Clear();
            }
            // A null slot means Deserialize detached it, so it is re-linked to extra_item;
            // otherwise the list it still holds is emptied in place.
            if (field.object_value == null)
            {
                field.object_value = extra_item;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 8u;
            field.field_type_name = "ProtoMoney";
            // extra_money is normally present and just reset; a fresh ProtoMoney is made only when
            // a Deserialize left it null.
            if(extra_money!=null)
            {
                extra_money.reset();
            }
            else
            {
                extra_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
            }
            field.object_value = extra_money;
            field = m_field_list[3];
            field.field_type = 1u;
            field.int32_value = 0;
            task_index = 0;
            field = m_field_list[4];
            field.field_type = 1u;
            field.int32_value = 0;
            task_size = 0;
            field = m_field_list[5];
            field.field_type = 8u;
            field.field_type_name = "ProtoTaskInfo";
            if(current_task!=null)
            {
                current_task.reset();
            }
            else
            {
                current_task = ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
            }
            field.object_value = current_task;
            field = m_field_list[6];
            field.field_type = 1u;
            field.int32_value = 0;
            task_award_exp = 0;
            field = m_field_list[7];
            field.field_type = 108u;
            field.field_type_name = "ProtoItem";
            // Same dispose-then-clear and re-link steps as slot 1, for the second item list.
            if(task_award_item!=null && task_award_item.Count>0)
            {
                for(int i=0;i<task_award_item.Count;i++)
                {
                    task_award_item[i].Dispose();
                }
                task_award_item.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = task_award_item;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[8];
            field.field_type = 8u;
            field.field_type_name = "ProtoMoney";
            if(task_award_money!=null)
            {
                task_award_money.reset();
            }
            else
            {
                task_award_money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
            }
            field.object_value = task_award_money;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400361>("Proto51400361", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = extra_exp;
            m_field_list[1].object_value = extra_item;
            // Object slots are re-pointed at the current instances because Deserialize detaches
            // them and the public fields may have been reassigned.
            m_field_list[2].object_value = extra_money;
            m_field_list[3].int32_value = task_index;
            m_field_list[4].int32_value = task_size;
            m_field_list[5].object_value = current_task;
            m_field_list[6].int32_value = task_award_exp;
            m_field_list[7].object_value = task_award_item;
            m_field_list[8].object_value = task_award_money;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            // temp_list is reused for slots 1 and 7; it is reassigned before each use, so the two
            // lists never mix.
            IList temp_list = null;
            field = m_field_list[0];
            extra_exp = field.int32_value;
            field = m_field_list[1];
            // For example, if slot 1 read 2 items, both are appended to extra_item (emptied by
            // reset), the read list is cleared, and the slot is nulled so the next reset re-links
            // it.
            temp_list = field.object_value as IList;
            field.object_value = null;
            if(temp_list!=null)
            {
                for(int i=0;i<temp_list.Count;i++)
                {
                    extra_item.Add(temp_list[i] as ProtoItem);
                }
                temp_list.Clear();
            }
            field = m_field_list[2];
            // The ProtoMoney linked during reset is Disposed and replaced by the one read into
            // slot 2; the same swap follows for current_task and task_award_money. A slot without
            // the expected type leaves the field null until the next reset recreates it.
            if(extra_money!=null)
            {
                extra_money.Dispose();
            }
            extra_money = field.object_value as ProtoMoney;
            field.object_value = null;
            field = m_field_list[3];
            task_index = field.int32_value;
            field = m_field_list[4];
            task_size = field.int32_value;
            field = m_field_list[5];
            if(current_task!=null)
            {
                current_task.Dispose();
            }
            current_task = field.object_value as ProtoTaskInfo;
            field.object_value = null;
            field = m_field_list[6];
            task_award_exp = field.int32_value;
            field = m_field_list[7];
            temp_list = field.object_value as IList;
            field.object_value = null;
            if(temp_list!=null)
            {
                for(int i=0;i<temp_list.Count;i++)
                {
                    task_award_item.Add(temp_list[i] as ProtoItem);
                }
                temp_list.Clear();
            }
            field = m_field_list[8];
            if(task_award_money!=null)
            {
                task_award_money.Dispose();
            }
            task_award_money = field.object_value as ProtoMoney;
            field.object_value = null;
        }
    }
}
