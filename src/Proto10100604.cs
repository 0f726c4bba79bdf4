/*
 * Carries one list of long values, apply_set, in a single slot of type code 102 whose object_value
 * refers to the list itself. reset empties apply_set and, if the slot already points at a list,
 * empties that one too. Deserialize then adopts the list that unserialize_stream leaves in the
 * slot as apply_set.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
    public class Proto10100604:ProtoMessage,IDisposable,IObjectInPool
    {
        public List<long> apply_set = new List<long>();
        public Proto10100604()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 102;
            apply_set.Clear();
            if (f.object_value == null)
                f.object_value = apply_set;
            else
            (f.object_value as System.Collections.IList).Clear();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100604>("Proto10100604",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = apply_set;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            apply_set = field.object_value as List<long>;
            // Nulling the slot means the next reset finds it empty and reattaches whatever list
            // apply_set holds at that point.
            field.object_value = null;
        }
    }
}
