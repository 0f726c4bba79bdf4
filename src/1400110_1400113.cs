/*
 * Defines three pooled messages whose m_field_list entries mirror their public members:
 * Proto81400110 with one 32-bit value, Proto51400154 with three lists of pooled sub-messages plus
 * numbers, and Proto80100120 with two counts, a ProtoDivineRecord list and a level. For the
 * message lists, reset disposes each element back to the factory pool before emptying the list,
 * and Serialize links each list to its entry by reference. Deserialize copies the decoded elements
 * into the member list, empties the decoded list and detaches the entry so that the next reset
 * re-links the member list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{

public class Proto81400110 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int crit_rate;
    public Proto81400110()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        crit_rate = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto81400110>("Proto81400110",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = crit_rate;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        crit_rate = field.int32_value;
    }
}

public class Proto51400154 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int tick;
    /// <summary>
    /// Elements are pooled sub-messages held by this list; reset disposes them, which hands each
    /// one back to the factory pool.
    /// </summary>
    public List<ProtoJewelItemInfo> item_set = new List<ProtoJewelItemInfo>();
    public List<ProtoItem> jewel_id = new List<ProtoItem>();
    public List<ProtoItem> awards = new List<ProtoItem>();
    public long start;
    public long stop;
    public int price;
    public Proto51400154()
    {
        m_field_size = 7;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        // item_set sits at index 0 although tick is declared first; field positions follow these
        // indices, not declaration order.
        field.field_type = 108;
        // Type 108 entries carry the element class name in field_type_name; here it names
        // ProtoJewelItemInfo.
        field.field_type_name = "ProtoJewelItemInfo";
        // Each element is disposed before Clear so that it returns to the pool. Three items mean
        // three recycle calls and then an empty list, while an empty list skips the loop entirely.
        if (item_set != null && item_set.Count > 0)
        {
            for (int i = 0;i < item_set.Count;i++)
            {
                (item_set[i] as System.IDisposable).Dispose();
            }
            item_set.Clear();
        }
        // A null entry gets item_set itself; otherwise whatever list the entry holds is emptied in
        // place.
        if (field.object_value == null)
        {
            field.object_value = item_set;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        tick = 0;
        field = m_field_list[2];
        field.field_type = 108;
        field.field_type_name = "ProtoItem";
        // jewel_id goes through the same dispose-then-clear step, with ProtoItem elements.
        if (jewel_id != null && jewel_id.Count > 0)
        {
            for (int i = 0;i < jewel_id.Count;i++)
            {
                (jewel_id[i] as System.IDisposable).Dispose();
            }
            jewel_id.Clear();
        }
        if (field.object_value == null)
        {
            field.object_value = jewel_id;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
        field = m_field_list[3];
        field.field_type = 108;
        field.field_type_name = "ProtoItem";
        if (awards != null && awards.Count > 0)
        {
            for (int i = 0;i < awards.Count;i++)
            {
                (awards[i] as System.IDisposable).Dispose();
            }
            awards.Clear();
        }
        if (field.object_value == null)
        {
            field.object_value = awards;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
        // start and stop are 64-bit entries at indices 4 and 5, and price is a 32-bit entry at
        // index 6.
        field = m_field_list[4];
        field.field_type = 2;
        field.int64_value = 0L;
        start = 0L;
        field = m_field_list[5];
        field.field_type = 2;
        field.int64_value = 0L;
        stop = 0L;
        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        price = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51400154>("Proto51400154",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].object_value = item_set;
        m_field_list[1].int32_value = tick;
        m_field_list[2].object_value = jewel_id;
        m_field_list[3].object_value = awards;
        m_field_list[4].int64_value = start;
        m_field_list[5].int64_value = stop;
        m_field_list[6].int32_value = price;

        // The lists reach serialize_stream by reference, which also re-links any entry that
        // Deserialize had detached.
        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        // The decoded list is read once and its entry is nulled, so the next reset links item_set
        // back through the null branch.
        System.Collections.IList arr = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (arr != null)
        {
            // Each decoded element moves into item_set in order, and one that is not a
            // ProtoJewelItemInfo becomes null through the as cast. Two decoded entries leave
            // item_set holding those same two objects.
            for (int i = 0;i < arr.Count;i++)
            {
                item_set.Add(arr[i] as ProtoJewelItemInfo);
            }
            // Emptying arr leaves item_set as the list that holds the elements, so reset's dispose
            // loop reaches each of them.
            arr.Clear();
        }
        field = m_field_list[1];
        tick = field.int32_value;
        field = m_field_list[2];
        // jewel_id and then awards repeat the copy-and-detach step with ProtoItem elements.
        arr = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (arr != null)
        {
            for (int i = 0;i < arr.Count;i++)
            {
                jewel_id.Add(arr[i] as ProtoItem);
            }
            arr.Clear();
        }
        field = m_field_list[3];
        arr = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (arr != null)
        {
            for (int i = 0;i < arr.Count;i++)
            {
                awards.Add(arr[i] as ProtoItem);
            }
            arr.Clear();
        }
        field = m_field_list[4];
        start = field.int64_value;
        field = m_field_list[5];
        stop = field.int64_value;
        field = m_field_list[6];
        price = field.int32_value;
    }
}

public class Proto80100120 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int total_count;
    public int fresh_count;
    public List<ProtoDivineRecord> record = new List<ProtoDivineRecord>();
    public int lvl;
    public Proto80100120()
    {
        // There are four entries: the two counts at 0 and 1, the record list at 2 and lvl at 3.
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        total_count = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        fresh_count = 0;
        field = m_field_list[2];
        field.field_type = 108;
        field.field_type_name = "ProtoDivineRecord";
        // Each ProtoDivineRecord is disposed back to the pool before the list is cleared.
        if (record != null && record.Count > 0)
        {
            for (int i = 0;i < record.Count;i++)
            {
                (record[i] as System.IDisposable).Dispose();
            }
            record.Clear();
        }
        if (field.object_value == null)
        {
            field.object_value = record;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        lvl = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80100120>("Proto80100120",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = total_count;
        m_field_list[1].int32_value = fresh_count;
        m_field_list[2].object_value = record;
        m_field_list[3].int32_value = lvl;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        total_count = field.int32_value;
        field = m_field_list[1];
        fresh_count = field.int32_value;
        field = m_field_list[2];
        // record is filled from the decoded list the same way item_set is in Proto51400154, and
        // then the entry is detached.
        System.Collections.IList arr = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (arr != null)
        {
            for (int i = 0;i < arr.Count;i++)
            {
                record.Add(arr[i] as ProtoDivineRecord);
            }
            arr.Clear();
        }
        field = m_field_list[3];
        lvl = field.int32_value;
    }
}

}
