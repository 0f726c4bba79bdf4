/*
 * Holds a list of ints, cur_index, in slot 0 as PBS_ARRAY_INT, and one int, index, in slot 1. The
 * list slot's object_value is a reference rather than a copied value. So reset either points the
 * slot at cur_index or empties the list the slot already holds. Deserialize then takes over the
 * decoded list and detaches it from the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto11400114 : ProtoMessage , IDisposable , IObjectInPool
    {
        public List<int> cur_index = new List<int>();
        public int index;

        public Proto11400114()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//cur_index
            field.field_type = (uint)ProtoFieldType.PBS_ARRAY_INT;
            cur_index.Clear();
            // On the first reset the slot shares the cur_index object itself. Later resets empty
            // whatever list the slot currently references instead of replacing it.
            if(field.object_value == null)
            {
                field.object_value = cur_index;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];//index
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            index = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11400114>("Proto11400114" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = cur_index;
            m_field_list[1].int32_value = index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//cur_index
            // cur_index becomes the slot's list, and nulling object_value leaves the message as
            // its only holder. The next reset then hands this same list back to the slot.
            cur_index = field.object_value as List<int>;
            field.object_value = null;
            field = m_field_list[1];//index
            index = field.int32_value;
        }
    }
}
