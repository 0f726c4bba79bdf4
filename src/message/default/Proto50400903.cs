/*
 * Holds a 32-field message of integers, one string and four lists, each mirrored in the base
 * ProtoField slot whose index is its field number minus one. The constructor sets the count,
 * builds the slots and calls reset, which zeroes integers, blanks the string, empties the lists
 * and disposes any ProtoMonster entries. Serialize copies every field into its slot, rebinding the
 * list slots to the current lists, then writes. Deserialize resets, reads into the slots, then
 * copies values out: the primitive lists are adopted outright, while monster entries are moved one
 * by one into monster_rec. Dispose hands the instance to ProtoFactory.recycle_instance.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Proto
{
public class Proto50400903: ProtoMessage , IDisposable, IObjectInPool
{
    public int left_sec; // = 1
    public int total_sec; // = 2
    public int left_relive; // = 3
    public int total_relive; // = 4
    public int left_monster; // = 5
    public int total_monster; // = 6
    /// <summary>
    /// Field 7, slot 6; entries are message objects, so reset calls Dispose on each one before
    /// clearing, unlike the primitive lists.
    /// </summary>
    public List<ProtoMonster> monster_rec = new List<ProtoMonster>(); // = 7
    public int top_evencut; // = 8
    public int script_status; // = 9
    public int killed_monster; // = 10
    public int current_wave; // = 11
    public int current_floor; // = 12
    public int protect_npc_blood; // = 13
    public int protect_npc_maxblood; // = 14
    public int piece; // = 15
    public int chapter; // = 16
    public int used_sec; // = 17
    /// <summary>
    /// Field 18, slot 17; after Deserialize this refers to the list the reader produced rather than
    /// the one created here.
    /// </summary>
    public List<int> puppet_list = new List<int>(); // = 18
    public int rescue_sort; // = 19
    public int rescue_left; // = 20
    /// <summary>
    /// Field 21, slot 20; starts and resets to an empty string rather than null.
    /// </summary>
    public string poem_text = ""; // = 21
    public List<int> poem_appear_index = new List<int>(); // = 22
    public int poem_size; // = 23
    public int is_first_script; // = 24
    public int difficulty; // = 25
    public int day_pass_time; // = 26
    public int hatch_sort; // = 27
    public int hatch_cond; // = 28
    public int total_wave; // = 29
    public int boss_level; // = 30
    public int boss_type; // = 31
    /// <summary>
    /// Field 32, slot 31, the last slot; replaced by the decoded list on Deserialize like the other
    /// primitive lists.
    /// </summary>
    public List<string> boss_name = new List<string>(); // = 32

    public Proto50400903()
    {
        // One slot per field number 1 to 32; for example boss_name, field 32, maps to
        // m_field_list[31].
        m_field_size = 32;
        init_fields();
        reset();
    }

    /// <summary>
    /// Must run after init_fields, since it writes into every entry of m_field_list; Deserialize
    /// also calls it so no value from a previous message survives in slots the stream leaves unset.
    /// </summary>
    public void reset()
    {
        ProtoField field;
        field = m_field_list[0];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.left_sec = 0;
        field = m_field_list[1];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.total_sec = 0;
        field = m_field_list[2];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.left_relive = 0;
        field = m_field_list[3];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.total_relive = 0;
        field = m_field_list[4];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.left_monster = 0;
        field = m_field_list[5];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.total_monster = 0;
        field = m_field_list[6];
        field.field_type = 108;
        // The slot also records the element class name alongside its type code.
        field.field_type_name = "ProtoMonster";
        // Dispose is called on each held entry before the list is emptied, so entries are not just
        // dropped when the message is reused.
        if (monster_rec != null && monster_rec.Count > 0)
        {
            for (int i = 0; i < monster_rec.Count; ++i)
            {
                monster_rec[i].Dispose();
            }
            monster_rec.Clear();
        }
        // A null slot, as after construction or Deserialize, is pointed at monster_rec; otherwise
        // the list already in the slot is emptied as well.
        if (field.object_value == null)
        {
            field.object_value = monster_rec;
        }
        else
        {
            ((IList)field.object_value).Clear();
        }
        field = m_field_list[7];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.top_evencut = 0;
        field = m_field_list[8];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.script_status = 0;
        field = m_field_list[9];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.killed_monster = 0;
        field = m_field_list[10];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.current_wave = 0;
        field = m_field_list[11];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.current_floor = 0;
        field = m_field_list[12];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.protect_npc_blood = 0;
        field = m_field_list[13];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.protect_npc_maxblood = 0;
        field = m_field_list[14];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.piece = 0;
        field = m_field_list[15];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.chapter = 0;
        field = m_field_list[16];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.used_sec = 0;
        field = m_field_list[17];
        // puppet_list is cleared here, and the slot either shares it or has its own list emptied,
        // as with the monster list but without any Dispose calls.
        field.field_type = 101;
        puppet_list.Clear();
        if (field.object_value == null)
        {
            field.object_value = puppet_list;
        }
        else
        {
            ((IList)field.object_value).Clear();
        }
        field = m_field_list[18];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.rescue_sort = 0;
        field = m_field_list[19];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.rescue_left = 0;
        field = m_field_list[20];
        // The string slot uses string_value, not int32_value, and resets to an empty string to
        // match poem_text.
        field.field_type = ProtoField.TYPE_STRING;
        field.string_value = "";
        this.poem_text = "";
        field = m_field_list[21];
        field.field_type = 101;
        // Same pattern as puppet_list: empty the field's list, then either share it with a null
        // slot or clear the slot's list.
        poem_appear_index.Clear();
        if (field.object_value == null)
        {
            field.object_value = poem_appear_index;
        }
        else
        {
            ((IList)field.object_value).Clear();
        }
        field = m_field_list[22];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.poem_size = 0;
        field = m_field_list[23];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.is_first_script = 0;
        field = m_field_list[24];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.difficulty = 0;
        field = m_field_list[25];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.day_pass_time = 0;
        field = m_field_list[26];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.hatch_sort = 0;
        field = m_field_list[27];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.hatch_cond = 0;
        field = m_field_list[28];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.total_wave = 0;
        field = m_field_list[29];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.boss_level = 0;
        field = m_field_list[30];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.boss_type = 0;
        field = m_field_list[31];
        field.field_type = 107;
        // boss_name goes through the same clear-then-share step; strings need no Dispose.
        boss_name.Clear();
        if (field.object_value == null)
        {
            field.object_value = boss_name;
        }
        else
        {
            ((IList)field.object_value).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50400903>("Proto50400903", this);
    }

    /// <summary>
    /// All 32 slots are refilled each call; the four list slots get the current list references
    /// because Deserialize nulls them and may have replaced the field's lists.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.left_sec;
        m_field_list[1].int32_value = this.total_sec;
        m_field_list[2].int32_value = this.left_relive;
        m_field_list[3].int32_value = this.total_relive;
        m_field_list[4].int32_value = this.left_monster;
        m_field_list[5].int32_value = this.total_monster;
        // Passes the list itself, not a copy, so entries added after construction are written.
        m_field_list[6].object_value = monster_rec;
        m_field_list[7].int32_value = this.top_evencut;
        m_field_list[8].int32_value = this.script_status;
        m_field_list[9].int32_value = this.killed_monster;
        m_field_list[10].int32_value = this.current_wave;
        m_field_list[11].int32_value = this.current_floor;
        m_field_list[12].int32_value = this.protect_npc_blood;
        m_field_list[13].int32_value = this.protect_npc_maxblood;
        m_field_list[14].int32_value = this.piece;
        m_field_list[15].int32_value = this.chapter;
        m_field_list[16].int32_value = this.used_sec;
        m_field_list[17].object_value = puppet_list;
        m_field_list[18].int32_value = this.rescue_sort;
        m_field_list[19].int32_value = this.rescue_left;
        m_field_list[20].string_value = this.poem_text;
        m_field_list[21].object_value = poem_appear_index;
        m_field_list[22].int32_value = this.poem_size;
        m_field_list[23].int32_value = this.is_first_script;
        m_field_list[24].int32_value = this.difficulty;
        m_field_list[25].int32_value = this.day_pass_time;
        m_field_list[26].int32_value = this.hatch_sort;
        m_field_list[27].int32_value = this.hatch_cond;
        m_field_list[28].int32_value = this.total_wave;
        m_field_list[29].int32_value = this.boss_level;
        m_field_list[30].int32_value = this.boss_type;
        m_field_list[31].object_value = boss_name;
        // Writes only once every slot has been refreshed, so the order of the assignments above
        // does not matter.
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // reset disposes and clears monster_rec first, so the loop below starts from an empty
        // list.
        reset();
        unserialize_stream(stream);
        ProtoField field;
        IList list;
        field = m_field_list[0];
        this.left_sec = field.int32_value;
        field = m_field_list[1];
        this.total_sec = field.int32_value;
        field = m_field_list[2];
        this.left_relive = field.int32_value;
        field = m_field_list[3];
        this.total_relive = field.int32_value;
        field = m_field_list[4];
        this.left_monster = field.int32_value;
        field = m_field_list[5];
        this.total_monster = field.int32_value;
        field = m_field_list[6];
        // The reader's monster list is taken from the slot and the slot is nulled; its entries are
        // then appended to monster_rec and the source list cleared, so each entry ends up held
        // only by monster_rec. With 3 decoded monsters, monster_rec ends with 3 entries and the
        // slot list with 0.
        list = field.object_value as IList;
        field.object_value = null;
        if (list != null)
        {
            for (int i = 0; i < list.Count; ++i)
            {
                // An entry that is not a ProtoMonster is added as null by the as cast.
                monster_rec.Add(list[i] as ProtoMonster);
            }
            list.Clear();
        }
        field = m_field_list[7];
        this.top_evencut = field.int32_value;
        field = m_field_list[8];
        this.script_status = field.int32_value;
        field = m_field_list[9];
        this.killed_monster = field.int32_value;
        field = m_field_list[10];
        this.current_wave = field.int32_value;
        field = m_field_list[11];
        this.current_floor = field.int32_value;
        field = m_field_list[12];
        this.protect_npc_blood = field.int32_value;
        field = m_field_list[13];
        this.protect_npc_maxblood = field.int32_value;
        field = m_field_list[14];
        this.piece = field.int32_value;
        field = m_field_list[15];
        this.chapter = field.int32_value;
        field = m_field_list[16];
        this.used_sec = field.int32_value;
        field = m_field_list[17];
        // The decoded list replaces puppet_list outright; nulling the slot afterwards leaves this
        // message as its only holder.
        puppet_list = field.object_value as List<int>;
        field.object_value = null;
        field = m_field_list[18];
        this.rescue_sort = field.int32_value;
        field = m_field_list[19];
        this.rescue_left = field.int32_value;
        field = m_field_list[20];
        // The string is taken as read; it stays an empty string only if the reader left the reset
        // value.
        this.poem_text = field.string_value;
        field = m_field_list[21];
        // Adopted and detached from the slot the same way as puppet_list.
        poem_appear_index = field.object_value as List<int>;
        field.object_value = null;
        field = m_field_list[22];
        this.poem_size = field.int32_value;
        field = m_field_list[23];
        this.is_first_script = field.int32_value;
        field = m_field_list[24];
        this.difficulty = field.int32_value;
        field = m_field_list[25];
        this.day_pass_time = field.int32_value;
        field = m_field_list[26];
        this.hatch_sort = field.int32_value;
        field = m_field_list[27];
        this.hatch_cond = field.int32_value;
        field = m_field_list[28];
        this.total_wave = field.int32_value;
        field = m_field_list[29];
        this.boss_level = field.int32_value;
        field = m_field_list[30];
        this.boss_type = field.int32_value;
        field = m_field_list[31];
        // The last slot is adopted like the other primitive lists, so the next reset rebinds slot
        // 31 to boss_name.
        boss_name = field.object_value as List<string>;
        field.object_value = null;
    }
}
}
