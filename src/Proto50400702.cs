/*
 * Carries a scheme number and a list of int skill ids. Slot 0 is an int32 with type code 1, and
 * slot 1 is an int list with type code 101 whose object_value refers to skill_list itself.
 * Deserialize replaces skill_list with the list unserialize_stream leaves in slot 1, then nulls
 * the slot so the next reset or Serialize reattaches the current skill_list.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
    public class Proto50400702:ProtoMessage,IDisposable,IObjectInPool
    {
        public int scheme;
        public List<int> skill_list = new List<int>();
        public Proto50400702()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            scheme = 0;
            f = m_field_list[1];
            f.field_type = 101;
            skill_list.Clear();
            if (f.object_value == null)
                f.object_value = skill_list;
            else
            (f.object_value as System.Collections.IList).Clear();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50400702>("Proto50400702",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = scheme;
            m_field_list[1].object_value = skill_list;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            scheme = field.int32_value;
            field = m_field_list[1];
            // If slot 1 does not hold a List<int>, the as-cast leaves skill_list null.
            skill_list = field.object_value as List<int>;
            field.object_value = null;
        }
    }
}
