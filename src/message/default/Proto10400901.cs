/*
 * Carries three integers and a list of longs between its public fields and the base class's
 * ProtoField slots, one slot per field number minus one. The constructor sets the slot count,
 * builds the slots, then calls reset, which zeroes every slot and field. Serialize copies the
 * fields into the slots before writing them; Deserialize resets, reads into the slots, then copies
 * them back out. Dispose passes the instance to ProtoFactory's recycle_instance under its
 * class-name key.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
public class Proto10400901: ProtoMessage , IDisposable, IObjectInPool
{
    public int script_sort; // = 1
    public int piece; // = 2
    public int chapter; // = 3
    /// <summary>
    /// Field number 4 lives in slot 3; after Deserialize this holds the list the reader left in
    /// that slot, not the one created here.
    /// </summary>
    public List<long> replacements_set = new List<long>(); // = 4

    public Proto10400901()
    {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;
        field = m_field_list[0];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.script_sort = 0;
        field = m_field_list[1];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.piece = 0;
        field = m_field_list[2];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.chapter = 0;
        field = m_field_list[3];
        field.field_type = 102;
        replacements_set.Clear();
        // A null slot is pointed at replacements_set so both share one list; otherwise the list
        // already in the slot is emptied too.
        if (field.object_value == null)
        {
            field.object_value = replacements_set;
        }
        else
        {
            ((IList)field.object_value).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10400901>("Proto10400901", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.script_sort;
        m_field_list[1].int32_value = this.piece;
        m_field_list[2].int32_value = this.chapter;
        m_field_list[3].object_value = replacements_set;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field;
        field = m_field_list[0];
        this.script_sort = field.int32_value;
        field = m_field_list[1];
        this.piece = field.int32_value;
        field = m_field_list[2];
        this.chapter = field.int32_value;
        field = m_field_list[3];
        // Nulling the slot leaves replacements_set as the list's only holder, so the next reset
        // points the slot back at it.
        replacements_set = field.object_value as List<long>;
        field.object_value = null;
    }
}
}
