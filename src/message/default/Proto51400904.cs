/*
 * Carries a list of ProtoItem messages followed by four integers, each mirrored in the base
 * ProtoField slot at its field number minus one. reset disposes and clears the item entries,
 * zeroes the integers and makes the list slot share item_list. Serialize rebinds the list slot and
 * copies the integers before writing. Deserialize resets, reads into the slots, moves the decoded
 * items into item_list and copies the integers out. Dispose hands the whole message to the
 * factory's recycle_instance.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
public class Proto51400904: ProtoMessage , IDisposable, IObjectInPool
{
    /// <summary>
    /// Field 1, slot 0; unlike primitive lists this one keeps its own List object, and Deserialize
    /// only refills it.
    /// </summary>
    public List<ProtoItem> item_list = new List<ProtoItem>(); // = 1
    public int lack_copper; // = 2
    public int lack_bind_copper; // = 3
    public int need_gold; // = 4
    public int cur_lucky; // = 5

    public Proto51400904()
    {
        m_field_size = 5;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;
        field = m_field_list[0];
        field.field_type = 108;
        // The slot also records the element class name alongside its type code.
        field.field_type_name = "ProtoItem";
        // Dispose is called on each held item before clearing, so reused messages do not keep old
        // entries.
        if (item_list != null && item_list.Count > 0)
        {
            for (int i = 0; i < item_list.Count; ++i)
            {
                item_list[i].Dispose();
            }
            item_list.Clear();
        }
        // A null slot is pointed at item_list; otherwise the list already in the slot is emptied.
        if (field.object_value == null)
        {
            field.object_value = item_list;
        }
        else
        {
            ((IList)field.object_value).Clear();
        }
        field = m_field_list[1];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.lack_copper = 0;
        field = m_field_list[2];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.lack_bind_copper = 0;
        field = m_field_list[3];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.need_gold = 0;
        field = m_field_list[4];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.cur_lucky = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51400904>("Proto51400904", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // Rebinding is needed because Deserialize leaves this slot null.
        m_field_list[0].object_value = item_list;
        m_field_list[1].int32_value = this.lack_copper;
        m_field_list[2].int32_value = this.lack_bind_copper;
        m_field_list[3].int32_value = this.need_gold;
        m_field_list[4].int32_value = this.cur_lucky;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field;
        IList list;
        field = m_field_list[0];
        // The reader's list is detached from the slot, its entries appended to item_list, which
        // reset just emptied, and then cleared; an entry that is not a ProtoItem is added as null.
        list = field.object_value as IList;
        field.object_value = null;
        if (list != null)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                item_list.Add(list[i] as ProtoItem);
            }
            list.Clear();
        }
        field = m_field_list[1];
        this.lack_copper = field.int32_value;
        field = m_field_list[2];
        this.lack_bind_copper = field.int32_value;
        field = m_field_list[3];
        this.need_gold = field.int32_value;
        field = m_field_list[4];
        this.cur_lucky = field.int32_value;
    }
}
}
