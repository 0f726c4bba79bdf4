/*
 * Holds a pooled message that mixes 32-bit values with three lists, one of strings and two of
 * ints. Each list is shared by reference between a public member and an m_field_list entry. reset
 * empties the lists and re-links them to their entries, and Serialize points the entries at the
 * current lists before writing. Deserialize takes the decoded lists over as the members and
 * detaches them from the entries.
 */
using System;
using System.Collections.Generic;

namespace Proto
{

public class Proto80400929 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int left_time;
    public List<string> teammate_name = new List<string>();
    public List<int> teammate_chosen = new List<int>();
    public int self_chosen;
    public int is_ok;
    public List<int> teammate_career = new List<int>();
    public Proto80400929()
    {
        m_field_size = 6;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        left_time = 0;
        field = m_field_list[1];
        // Code 107 goes with the string list and 101 with the int lists in this class;
        // object_value receives the list object itself, not a copy.
        field.field_type = 107;
        teammate_name.Clear();
        // A null entry takes the member list; an entry that still holds a list, such as one
        // Serialize placed there, is only emptied and keeps that reference.
        if (field.object_value == null)
        {
            field.object_value = teammate_name;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
        field = m_field_list[2];
        field.field_type = 101;
        teammate_chosen.Clear();
        if (field.object_value == null)
        {
            field.object_value = teammate_chosen;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        self_chosen = 0;
        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        is_ok = 0;
        field = m_field_list[5];
        field.field_type = 101;
        teammate_career.Clear();
        if (field.object_value == null)
        {
            field.object_value = teammate_career;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80400929>("Proto80400929",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = left_time;
        m_field_list[1].object_value = teammate_name;
        m_field_list[2].object_value = teammate_chosen;
        m_field_list[3].int32_value = self_chosen;
        m_field_list[4].int32_value = is_ok;
        m_field_list[5].object_value = teammate_career;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        left_time = field.int32_value;
        field = m_field_list[1];
        // The decoded list becomes the member and the entry is set to null, so the entry no longer
        // refers to the list this message now owns and the next reset links teammate_name back in
        // through the null branch.
        teammate_name = field.object_value as List<string>;
        field.object_value = null;
        field = m_field_list[2];
        teammate_chosen = field.object_value as List<int>;
        field.object_value = null;
        field = m_field_list[3];
        self_chosen = field.int32_value;
        field = m_field_list[4];
        is_ok = field.int32_value;
        field = m_field_list[5];
        teammate_career = field.object_value as List<int>;
        field.object_value = null;
    }
}

}
