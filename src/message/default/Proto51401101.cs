/*
 * Carries a list of ProtoAchieveDetail messages in slot 0 and an integer, progress, in slot 1 of
 * the base field list. reset disposes and clears the list entries, binds the list slot to
 * achieve_list and zeroes progress. Serialize rebinds the list slot and copies progress before
 * writing. Deserialize resets, reads, moves the decoded entries into achieve_list and copies
 * progress out. Dispose hands the instance to the factory.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
public class Proto51401101: ProtoMessage , IDisposable, IObjectInPool
{
    public List<ProtoAchieveDetail> achieve_list = new List<ProtoAchieveDetail>(); // = 1
    public int progress; // = 2

    public Proto51401101()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;
        field = m_field_list[0];
        field.field_type = 108;
        field.field_type_name = "ProtoAchieveDetail";
        // Dispose is called on each held entry before clearing, so the list is empty before a new
        // read fills it.
        if (achieve_list != null && achieve_list.Count > 0)
        {
            for (int i = 0; i < achieve_list.Count; ++i)
            {
                achieve_list[i].Dispose();
            }
            achieve_list.Clear();
        }
        // A null slot is pointed at achieve_list; otherwise the list already in the slot is
        // emptied.
        if (field.object_value == null)
        {
            field.object_value = achieve_list;
        }
        else
        {
            ((IList)field.object_value).Clear();
        }
        field = m_field_list[1];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.progress = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51401101>("Proto51401101", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // Needed on every call because Deserialize leaves this slot null.
        m_field_list[0].object_value = achieve_list;
        m_field_list[1].int32_value = this.progress;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field;
        IList list;
        field = m_field_list[0];
        // Entries are moved from the reader's list into achieve_list and that list is cleared, so
        // each entry ends up held only by achieve_list; the slot is nulled so the next reset
        // rebinds it.
        list = field.object_value as IList;
        field.object_value = null;
        if (list != null)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                achieve_list.Add(list[i] as ProtoAchieveDetail);
            }
            list.Clear();
        }
        field = m_field_list[1];
        this.progress = field.int32_value;
    }
}
}
