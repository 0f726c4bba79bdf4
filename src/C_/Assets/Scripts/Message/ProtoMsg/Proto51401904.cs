/*
 * Carries curr_lvl, curr_exp, a list of ProtoAIllusion entries, id and first_id in five slots of
 * m_field_list, with the list in slot 2 between the scalars. reset zeroes the int32 slots,
 * disposes old list entries and keeps slot 2 linked to illusion_list. Serialize copies fields into
 * slots; Deserialize resets, reads, and copies or moves each slot back.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Proto;

namespace Proto
{
    public class Proto51401904 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int curr_lvl;
        public int curr_exp;
        public List<ProtoAIllusion> illusion_list = new List<ProtoAIllusion>();
        public int id;
        public int first_id;

        public Proto51401904()
        {
            // Five slots, indexed 0 to 4 in reset, Serialize and Deserialize, following the order
            // of the fields.
            m_field_size = 5;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1u;
            field.int32_value = 0;
            curr_lvl = 0;
            field = m_field_list[1];
            field.field_type = 1u;
            field.int32_value = 0;
            curr_exp = 0;
            field = m_field_list[2];
            field.field_type = 108u;
            field.field_type_name = "ProtoAIllusion";
            // Disposing each ProtoAIllusion before Clear lets its own Dispose run; the
            // constructor's first reset sees an empty list and skips this.
            if(illusion_list!=null && illusion_list.Count>0)
            {
                for(int i=0;i<illusion_list.Count;i++)
                {
                    illusion_list[i].Dispose();
                }
                illusion_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = illusion_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[3];
            field.field_type = 1u;
            field.int32_value = 0;
            id = 0;
            field = m_field_list[4];
            field.field_type = 1u;
            field.int32_value = 0;
            first_id = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401904>("Proto51401904", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = curr_lvl;
            m_field_list[1].int32_value = curr_exp;
            // Slot 2 is pointed back at illusion_list, as Deserialize leaves it null.
            m_field_list[2].object_value = illusion_list;
            m_field_list[3].int32_value = id;
            m_field_list[4].int32_value = first_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first so the scalars default to 0 and illusion_list is empty before
            // entries are appended.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_list = null;
            field = m_field_list[0];
            curr_lvl = field.int32_value;
            field = m_field_list[1];
            curr_exp = field.int32_value;
            field = m_field_list[2];
            // For example, 4 illusions read into slot 2 are appended to the emptied illusion_list,
            // the temporary list is cleared and the slot nulled, so the next reset re-links slot 2
            // to illusion_list.
            temp_list = field.object_value as IList;
            field.object_value = null;
            if(temp_list!=null)
            {
                for(int i=0;i<temp_list.Count;i++)
                {
                    illusion_list.Add(temp_list[i] as ProtoAIllusion);
                }
                temp_list.Clear();
            }
            field = m_field_list[3];
            id = field.int32_value;
            field = m_field_list[4];
            first_id = field.int32_value;
        }
    }
}
