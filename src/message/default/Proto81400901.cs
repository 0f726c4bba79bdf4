/*
 * Carries one list of ProtoDivineRecord messages through slot 0 of the base field list. reset
 * disposes the held records, clears the list and binds the slot to it; Serialize rebinds the slot
 * to record_list before writing. Deserialize resets, reads, moves the decoded records into
 * record_list and nulls the slot. Dispose hands the instance to the factory.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
public class Proto81400901: ProtoMessage , IDisposable, IObjectInPool
{
    public List<ProtoDivineRecord> record_list = new List<ProtoDivineRecord>(); // = 1

    public Proto81400901()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;
        field = m_field_list[0];
        field.field_type = 108;
        field.field_type_name = "ProtoDivineRecord";
        // Dispose is called on each held record before clearing, so the list starts empty for the
        // next use.
        if (record_list != null && record_list.Count > 0)
        {
            for (int i = 0; i < record_list.Count; ++i)
            {
                record_list[i].Dispose();
            }
            record_list.Clear();
        }
        // A null slot is pointed at record_list; otherwise the list the slot holds is emptied.
        if (field.object_value == null)
        {
            field.object_value = record_list;
        }
        else
        {
            ((IList)field.object_value).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto81400901>("Proto81400901", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].object_value = record_list;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field;
        IList list;
        field = m_field_list[0];
        // The decoded records are appended to the emptied record_list, the reader's list is
        // cleared, and the slot is nulled; non-ProtoDivineRecord entries are added as null.
        list = field.object_value as IList;
        field.object_value = null;
        if (list != null)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                record_list.Add(list[i] as ProtoDivineRecord);
            }
            list.Clear();
        }
    }
}
}
