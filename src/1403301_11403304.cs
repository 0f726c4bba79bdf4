/*
 * Defines five pooled messages that all follow one pattern of m_field_list entries mirroring
 * public members. Proto51403301 carries five int lists, and the others carry only 32-bit values.
 * For the lists, reset clears each member and re-links it to its entry, Serialize links the
 * current lists by reference before writing, and Deserialize takes each decoded list over as the
 * member and sets the entry to null. Scalar members are zeroed by reset, copied into entries by
 * Serialize and copied back by Deserialize after unserialize_stream.
 */
using System;
using System.Collections.Generic;

namespace Proto
{

public class Proto51403301 : ProtoMessage,System.IDisposable,IObjectInPool
{
    /// <summary>
    /// The five lists are independent objects, and nothing here checks that they have equal
    /// lengths.
    /// </summary>
    public List<int> ring_id = new List<int>();
    public List<int> ring_level = new List<int>();
    public List<int> ring_process = new List<int>();
    public List<int> selected = new List<int>();
    public List<int> is_full = new List<int>();
    public Proto51403301()
    {
        m_field_size = 5;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        // Code 101 goes with each int-list entry in this class.
        field.field_type = 101;
        // The member is emptied first; then the entry either takes it, when null, or has its own
        // list emptied in place.
        ring_id.Clear();
        if (field.object_value == null)
        {
            field.object_value = ring_id;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
        field = m_field_list[1];
        field.field_type = 101;
        // ring_level through is_full repeat the same clear-and-link step at indices 1 to 4.
        ring_level.Clear();
        if (field.object_value == null)
        {
            field.object_value = ring_level;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
        field = m_field_list[2];
        field.field_type = 101;
        ring_process.Clear();
        if (field.object_value == null)
        {
            field.object_value = ring_process;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
        field = m_field_list[3];
        field.field_type = 101;
        selected.Clear();
        if (field.object_value == null)
        {
            field.object_value = selected;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
        field = m_field_list[4];
        field.field_type = 101;
        is_full.Clear();
        if (field.object_value == null)
        {
            field.object_value = is_full;
        }
        else
        {
            (field.object_value as System.Collections.IList).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51403301>("Proto51403301",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].object_value = ring_id;
        m_field_list[1].object_value = ring_level;
        m_field_list[2].object_value = ring_process;
        m_field_list[3].object_value = selected;
        m_field_list[4].object_value = is_full;

        // All five lists are handed over by reference, so serialize_stream sees their current
        // contents, and any entries Deserialize had set to null are linked again.
        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        // Each decoded list replaces the member outright rather than being copied into it, and a
        // value that is not a List<int> leaves the member null.
        ring_id = field.object_value as List<int>;
        // Nulling the entry detaches the adopted list, so the next reset links the member back
        // through the null branch.
        field.object_value = null;
        field = m_field_list[1];
        ring_level = field.object_value as List<int>;
        field.object_value = null;
        field = m_field_list[2];
        ring_process = field.object_value as List<int>;
        field.object_value = null;
        field = m_field_list[3];
        selected = field.object_value as List<int>;
        field.object_value = null;
        field = m_field_list[4];
        is_full = field.object_value as List<int>;
        field.object_value = null;
    }
}

public class Proto11403302 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int ring_id;
    public int select;
    public Proto11403302()
    {
        // ring_id sits at index 0 and select at index 1, and both are int32.
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        ring_id = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        select = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11403302>("Proto11403302",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = ring_id;
        m_field_list[1].int32_value = select;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        // Both values are zeroed first, so an omitted field decodes as 0.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        ring_id = field.int32_value;
        field = m_field_list[1];
        select = field.int32_value;
    }
}

public class Proto11403303 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int ring_id;
    public int select_type;
    public int auto_buy;
    public Proto11403303()
    {
        // There are three int32 entries, in the order ring_id, select_type, auto_buy.
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        ring_id = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        select_type = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        auto_buy = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11403303>("Proto11403303",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = ring_id;
        // Each member is copied into its own entry just before serialize_stream, so the write uses
        // the current values.
        m_field_list[1].int32_value = select_type;
        m_field_list[2].int32_value = auto_buy;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting before reading starts all three values at 0.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        ring_id = field.int32_value;
        field = m_field_list[1];
        select_type = field.int32_value;
        field = m_field_list[2];
        auto_buy = field.int32_value;
    }
}

public class Proto51403303 : ProtoMessage,System.IDisposable,IObjectInPool
{
    /// <summary>
    /// ring_id, ring_level, ring_process and is_full share names with the Proto51403301 lists but
    /// hold one value each, at indices 0 to 3.
    /// </summary>
    public int ring_id;
    public int ring_level;
    public int ring_process;
    public int is_full;
    public Proto51403303()
    {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        // Each of the four entries uses code 1 with the int32_value slot.
        field.field_type = 1;
        field.int32_value = 0;
        ring_id = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        ring_level = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        ring_process = 0;
        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        is_full = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51403303>("Proto51403303",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = ring_id;
        m_field_list[1].int32_value = ring_level;
        m_field_list[2].int32_value = ring_process;
        m_field_list[3].int32_value = is_full;

        // Writing happens only after all four entries have been updated.
        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        // Zeroing first means that a stream missing is_full, for example, leaves it at 0.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        ring_id = field.int32_value;
        field = m_field_list[1];
        ring_level = field.int32_value;
        field = m_field_list[2];
        ring_process = field.int32_value;
        field = m_field_list[3];
        is_full = field.int32_value;
    }
}

public class Proto11403304 : ProtoMessage,System.IDisposable,IObjectInPool
{
    /// <summary>
    /// ring_id sits at index 0 and pack_index at index 1.
    /// </summary>
    public int ring_id;
    public int pack_index;
    public Proto11403304()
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
        ring_id = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        pack_index = 0;
    }

    public void Dispose()
    {
        // Dispose only recycles the instance and does not call reset itself.
        ProtoFactory.Instance().recycle_instance<Proto11403304>("Proto11403304",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = ring_id;
        m_field_list[1].int32_value = pack_index;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first makes omitted values decode as 0.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        ring_id = field.int32_value;
        field = m_field_list[1];
        pack_index = field.int32_value;
    }
}

}
