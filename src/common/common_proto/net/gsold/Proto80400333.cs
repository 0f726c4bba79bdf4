/*
 * Holds a list of ProtoLeagueFighter objects in slot 0 as PBS_ARRAY_OBJECT, with field_type_name
 * naming the element type. reset calls Dispose on each fighter the message holds before emptying
 * the list. Deserialize copies the decoded fighters from the slot's list into fighter_set, then
 * clears and detaches that list. Serialize reattaches fighter_set to the slot before
 * serialize_stream.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto80400333 : ProtoMessage , IDisposable , IObjectInPool
    {
        public List<ProtoLeagueFighter> fighter_set = new List<ProtoLeagueFighter>();

        public Proto80400333()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//fighter_set
            field.field_type = (uint)ProtoFieldType.PBS_ARRAY_OBJECT;
            field.field_type_name = "ProtoLeagueFighter";
            // The message owns its fighters, so each one is disposed before the list is emptied.
            // With an empty list this block is skipped.
            if(fighter_set != null && fighter_set.Count > 0)
            {
                for(int i=0;i<fighter_set.Count;i++)
                    fighter_set[i].Dispose();
                fighter_set.Clear();
            }
            if(field.object_value == null)
            {
                field.object_value = fighter_set;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400333>("Proto80400333" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = fighter_set;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList list = null;
            field = m_field_list[0];//fighter_set
            list = field.object_value as IList;
            field.object_value = null;
            // If the slot held no IList, fighter_set stays empty. Otherwise each entry is cast to
            // ProtoLeagueFighter and added, and the decoded list is cleared so only fighter_set
            // keeps the references.
            if(list != null)
            {
                for(int i=0;i<list.Count;i++)
                    fighter_set.Add(list[i] as ProtoLeagueFighter);
                list.Clear();
            }
        }
    }
}
