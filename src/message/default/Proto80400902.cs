/*
 * Carries two integers, a list of ProtoMonster messages and three more integers, each in the base
 * ProtoField slot at its field number minus one. reset zeroes the integers, disposes and clears
 * the monster entries and makes slot 2 share monster_rec. Serialize rebinds slot 2 and copies the
 * integers before writing. Deserialize resets, reads into the slots, moves the decoded monsters
 * into monster_rec and copies the integers out. Dispose passes the whole message to
 * ProtoFactory.recycle_instance.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
public class Proto80400902: ProtoMessage , IDisposable, IObjectInPool
{
    public int left_monster; // = 1
    public int total_monster; // = 2
    /// <summary>
    /// Field 3, slot 2; keeps its own List object, which reset empties and Deserialize refills.
    /// </summary>
    public List<ProtoMonster> monster_rec = new List<ProtoMonster>(); // = 3
    public int killed_monster; // = 4
    public int hatch_sort; // = 5
    public int hatch_cond; // = 6

    public Proto80400902()
    {
        m_field_size = 6;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;
        field = m_field_list[0];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.left_monster = 0;
        field = m_field_list[1];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.total_monster = 0;
        field = m_field_list[2];
        field.field_type = 108;
        // The slot also records the element class name alongside its type code.
        field.field_type_name = "ProtoMonster";
        // Dispose is called on each held monster before clearing, so reused messages do not keep
        // earlier entries.
        if (monster_rec != null && monster_rec.Count > 0)
        {
            for (int i = 0; i < monster_rec.Count; ++i)
            {
                monster_rec[i].Dispose();
            }
            monster_rec.Clear();
        }
        // A null slot is pointed at monster_rec; otherwise the slot's own list is emptied.
        if (field.object_value == null)
        {
            field.object_value = monster_rec;
        }
        else
        {
            ((IList)field.object_value).Clear();
        }
        field = m_field_list[3];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.killed_monster = 0;
        field = m_field_list[4];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.hatch_sort = 0;
        field = m_field_list[5];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.hatch_cond = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80400902>("Proto80400902", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.left_monster;
        m_field_list[1].int32_value = this.total_monster;
        // Rebinding is needed because Deserialize leaves slot 2 null.
        m_field_list[2].object_value = monster_rec;
        m_field_list[3].int32_value = this.killed_monster;
        m_field_list[4].int32_value = this.hatch_sort;
        m_field_list[5].int32_value = this.hatch_cond;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field;
        IList list;
        field = m_field_list[0];
        this.left_monster = field.int32_value;
        field = m_field_list[1];
        this.total_monster = field.int32_value;
        field = m_field_list[2];
        // The reader's list is detached from the slot, its entries appended to the emptied
        // monster_rec, and the list cleared; with 2 decoded monsters monster_rec ends with 2
        // entries, and a non-ProtoMonster entry is added as null.
        list = field.object_value as IList;
        field.object_value = null;
        if (list != null)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                monster_rec.Add(list[i] as ProtoMonster);
            }
            list.Clear();
        }
        field = m_field_list[3];
        this.killed_monster = field.int32_value;
        field = m_field_list[4];
        this.hatch_sort = field.int32_value;
        field = m_field_list[5];
        this.hatch_cond = field.int32_value;
    }
}
}
