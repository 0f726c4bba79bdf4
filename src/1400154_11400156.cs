/*
 * Defines four pooled messages: two carry only 32-bit values and two carry a list of
 * ProtoJewelItemInfo sub-messages, one of them with a count beside it. Each keeps its m_field_list
 * entries in step with its public members. reset disposes list elements back to the factory pool
 * before emptying the list, and Serialize links the members into the entries before writing.
 * Deserialize resets, reads, copies the decoded elements into item_set and detaches the decoded
 * list from its entry.
 */
using System;
using System.Collections.Generic;

namespace Proto
{

public class Proto11400155 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int type;
    public Proto11400155()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        // Type code 1 goes with the int32_value slot, as it does in every plain integer entry in
        // this file.
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        type = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11400155>("Proto11400155",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = type;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first makes type read as 0 when the stream does not set it.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        type = field.int32_value;
    }
}

public class Proto51400155 : ProtoMessage,System.IDisposable,IObjectInPool
{
    /// <summary>
    /// count lives at index 0 and item_set at index 1; count is a separate value and nothing here
    /// derives it from item_set.Count.
    /// </summary>
    public int count;
    public List<ProtoJewelItemInfo> item_set = new List<ProtoJewelItemInfo>();
    public Proto51400155()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        count = 0;
        field = m_field_list[1];
        field.field_type = 108;
        field.field_type_name = "ProtoJewelItemInfo";
        // The null check guards the member, and each element is disposed so it returns to the
        // pool; an empty list disposes nothing.
        if (item_set != null && item_set.Count > 0)
        {
            for (int i = 0;i < item_set.Count;i++)
            {
                (item_set[i] as System.IDisposable).Dispose();
            }
            item_set.Clear();
        }
        // A null entry takes item_set, while an entry that still holds a list is emptied in place.
        if (field.object_value == null)
        {
            field.object_value = item_set;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51400155>("Proto51400155",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = count;
        m_field_list[1].object_value = item_set;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        count = field.int32_value;
        field = m_field_list[1];
        // Decoded elements are appended to item_set after reset has disposed and removed the
        // elements from before this call, and a non-ProtoJewelItemInfo element is added as null.
        System.Collections.IList arr = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (arr != null)
        {
            for (int i = 0;i < arr.Count;i++)
            {
                item_set.Add(arr[i] as ProtoJewelItemInfo);
            }
            // Emptying arr and nulling the entry leaves item_set holding the elements, and the
            // next reset re-links it through the null branch.
            arr.Clear();
        }
    }
}

public class Proto11400156 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int type;
    public int index;
    public int item_id;
    public Proto11400156()
    {
        // There are three int32 entries, in the order type, index, item_id.
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        type = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        index = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        item_id = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11400156>("Proto11400156",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = type;
        m_field_list[1].int32_value = index;
        m_field_list[2].int32_value = item_id;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        // All three values return to 0 first, so any value absent from the stream reads as 0.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        type = field.int32_value;
        field = m_field_list[1];
        index = field.int32_value;
        field = m_field_list[2];
        item_id = field.int32_value;
    }
}

public class Proto51400156 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public List<ProtoJewelItemInfo> item_set = new List<ProtoJewelItemInfo>();
    public Proto51400156()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        // The list is the only entry, so reset here just recycles the old elements and re-links
        // item_set.
        field.field_type = 108;
        field.field_type_name = "ProtoJewelItemInfo";
        if (item_set != null && item_set.Count > 0)
        {
            for (int i = 0;i < item_set.Count;i++)
            {
                (item_set[i] as System.IDisposable).Dispose();
            }
            item_set.Clear();
        }
        if (field.object_value == null)
        {
            field.object_value = item_set;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51400156>("Proto51400156",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].object_value = item_set;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        // This is the same copy-and-detach step as in Proto51400155, with no other fields to read.
        System.Collections.IList arr = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (arr != null)
        {
            for (int i = 0;i < arr.Count;i++)
            {
                item_set.Add(arr[i] as ProtoJewelItemInfo);
            }
            arr.Clear();
        }
    }
}

}
