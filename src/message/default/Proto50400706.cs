/*
 * Carries one list of integers, skill_list, through slot 0 of the base field list. reset empties
 * the list and makes the slot share it, Serialize rebinds the slot to the current list before
 * writing, and Deserialize adopts the list the reader left in the slot. Dispose hands the instance
 * to the factory.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
public class Proto50400706: ProtoMessage , IDisposable, IObjectInPool
{
    public List<int> skill_list = new List<int>(); // = 1

    public Proto50400706()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;
        field = m_field_list[0];
        field.field_type = 101;
        skill_list.Clear();
        // A null slot is pointed at skill_list; otherwise whatever list the slot holds is emptied.
        if (field.object_value == null)
        {
            field.object_value = skill_list;
        }
        else
        {
            ((IList)field.object_value).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50400706>("Proto50400706", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].object_value = skill_list;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field;
        field = m_field_list[0];
        // After this the slot is nulled, so skill_list is the only holder and the next reset
        // rebinds the slot to it.
        skill_list = field.object_value as List<int>;
        field.object_value = null;
    }
}
}
