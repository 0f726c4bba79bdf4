/*
 * Carries an int32 fight_force and a list of ProtoPairObj entries, prop_map, in two slots of
 * m_field_list. reset disposes and clears the old entries and links slot 1 to prop_map;
 * Deserialize resets, reads, then moves the read entries into prop_map and detaches the slot.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Proto;

namespace Proto
{
    public class Proto81400607 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int fight_force;
        public List<ProtoPairObj> prop_map = new List<ProtoPairObj>();

        public Proto81400607()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1u;
            field.int32_value = 0;
            fight_force = 0;
            field = m_field_list[1];
            field.field_type = 108u;
            field.field_type_name = "ProtoPairObj";
            // Each ProtoPairObj is Disposed before Clear; an empty prop_map, as on construction,
            // skips the loop.
            if(prop_map!=null && prop_map.Count>0)
            {
                for(int i=0;i<prop_map.Count;i++)
                {
                    prop_map[i].Dispose();
                }
                prop_map.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = prop_map;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400607>("Proto81400607", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = fight_force;
            // Re-links slot 1 to prop_map because Deserialize leaves it null.
            m_field_list[1].object_value = prop_map;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_list = null;
            field = m_field_list[0];
            fight_force = field.int32_value;
            field = m_field_list[1];
            // For example, with a read list of 5 pairs, all 5 are appended to prop_map, the read
            // list is cleared and slot 1 is set to null, which the next reset turns back into a
            // link to prop_map.
            temp_list = field.object_value as IList;
            field.object_value = null;
            if(temp_list!=null)
            {
                for(int i=0;i<temp_list.Count;i++)
                {
                    prop_map.Add(temp_list[i] as ProtoPairObj);
                }
                temp_list.Clear();
            }
        }
    }
}
