/*
 * Two pooled beast messages built on ProtoMessage's indexed slot list. Proto10100031 holds two
 * int64 slots and one int32 slot. Proto50100031 holds 24 slots that mix int64, int32, one string
 * and, at slot 14, a list of ProtoBeastSkill. In both, the constructor sizes the slots and calls
 * reset, Serialize copies members into slots by index before serialize_stream, and Deserialize
 * resets, runs unserialize_stream, then copies the slots back into members. The slot index is the
 * only link between a member and its value, so reset, Serialize and Deserialize must use the same
 * index for each member.
 */
using System;
using System.Collections.Generic;

namespace Proto
{

/// <summary>
/// Slot layout: role_id and beast_id as int64 at slots 0 and 1, and query_type as int32 at slot 2.
/// </summary>
public class Proto10100031:ProtoMessage, IDisposable, IObjectInPool
{
    public long role_id;
    public long beast_id;
    public int query_type;

    public Proto10100031()
    {
        // reset configures slots 0 through 2, so this count must cover all three.
        m_field_size = 3;
        init_fields();
        reset();
    }

    /// <summary>
    /// Sets every slot's type code and zero value and zeroes the matching member, so a recycled
    /// instance starts clean. In this class, code 2 goes with int64_value and code 1 with
    /// int32_value.
    /// </summary>
    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 2;
        field.int64_value = 0;
        role_id = 0;
        field = m_field_list[1];
        field.field_type = 2;
        field.int64_value = 0;
        beast_id = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        query_type = 0;

    }

    /// <summary>
    /// Only hands this object to ProtoFactory's recycle_instance under its class name; it does not
    /// reset members itself.
    /// </summary>
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10100031>("Proto10100031", this);
    }


    /// <summary>
    /// Members are copied into their slots right before writing, so changes made since an earlier
    /// Serialize are picked up.
    /// </summary>
    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int64_value = role_id;
        m_field_list[1].int64_value = beast_id;
        m_field_list[2].int32_value = query_type;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;

        // reset runs first, so any slot the stream leaves untouched reads back as zero instead of
        // a value from an earlier use of this pooled object.
        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        role_id = field.int64_value;
        field = m_field_list[1];
        beast_id = field.int64_value;
        field = m_field_list[2];
        query_type = field.int32_value;

    }

}


/// <summary>
/// Members map to slots in declaration order: int64 at slots 0 and 1, string at 3, the
/// ProtoBeastSkill list at 14, and int32 everywhere else, through evolve_lvl at 23.
/// </summary>
public class Proto50100031:ProtoMessage, IDisposable, IObjectInPool
{
    public long role_id;
    public long beast_id;
    public int beast_sort;
    public string beast_name;
    public int beast_level;
    public int beast_force;
    public int ability;
    public int growth;
    public int attack;
    public int hit;
    public int crit;
    public int sky_soul;
    public int earth_soul;
    public int life_soul;
    /// <summary>
    /// Created once with the message and kept. reset disposes its elements and clears it rather
    /// than replacing the list.
    /// </summary>
    public List<ProtoBeastSkill> skill_set = new List<ProtoBeastSkill>();
    public int mount_grade;
    public int on_mount;
    public int mount_shape;
    public int sky_value;
    public int earth_value;
    public int life_value;
    public int query_type;
    public int element_attack;
    public int evolve_lvl;

    public Proto50100031()
    {
        // Must be the highest slot index used, 23, plus one.
        m_field_size = 24;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 2;
        field.int64_value = 0;
        role_id = 0;
        field = m_field_list[1];
        field.field_type = 2;
        field.int64_value = 0;
        beast_id = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        beast_sort = 0;
        field = m_field_list[3];
        field.field_type = 7;
        // String slots and members reset to an empty string, not null.
        field.string_value = "";
        beast_name = "";
        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        beast_level = 0;
        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        beast_force = 0;
        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        ability = 0;
        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        growth = 0;
        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;
        attack = 0;
        field = m_field_list[9];
        field.field_type = 1;
        field.int32_value = 0;
        hit = 0;
        field = m_field_list[10];
        field.field_type = 1;
        field.int32_value = 0;
        crit = 0;
        field = m_field_list[11];
        field.field_type = 1;
        field.int32_value = 0;
        sky_soul = 0;
        field = m_field_list[12];
        field.field_type = 1;
        field.int32_value = 0;
        earth_soul = 0;
        field = m_field_list[13];
        field.field_type = 1;
        field.int32_value = 0;
        life_soul = 0;
        field = m_field_list[14];
        // Code 108 is paired here with a list-valued slot, and field_type_name carries the element
        // class name.
        field.field_type = 108;
        field.field_type_name = "ProtoBeastSkill";
        // Each pooled skill is disposed before the list is emptied, so the skills return through
        // their own Dispose.
        if(skill_set != null && skill_set.Count > 0)
        {
            for (int i = 0; i < skill_set.Count; i++)
            {
                skill_set[i].Dispose();
            }
            skill_set.Clear();
        }
        // A null slot means the last Deserialize detached it, so skill_set is linked back in. A
        // non-null slot is cleared in place; after a Serialize, that slot is skill_set itself.
        if (field.object_value == null)
            field.object_value = skill_set;
        else
            (field.object_value as System.Collections.IList).Clear();

        field = m_field_list[15];
        field.field_type = 1;
        field.int32_value = 0;
        mount_grade = 0;
        field = m_field_list[16];
        field.field_type = 1;
        field.int32_value = 0;
        on_mount = 0;
        field = m_field_list[17];
        field.field_type = 1;
        field.int32_value = 0;
        mount_shape = 0;
        field = m_field_list[18];
        field.field_type = 1;
        field.int32_value = 0;
        sky_value = 0;
        field = m_field_list[19];
        field.field_type = 1;
        field.int32_value = 0;
        earth_value = 0;
        field = m_field_list[20];
        field.field_type = 1;
        field.int32_value = 0;
        life_value = 0;
        field = m_field_list[21];
        field.field_type = 1;
        field.int32_value = 0;
        query_type = 0;
        field = m_field_list[22];
        field.field_type = 1;
        field.int32_value = 0;
        element_attack = 0;
        field = m_field_list[23];
        field.field_type = 1;
        field.int32_value = 0;
        evolve_lvl = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50100031>("Proto50100031", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int64_value = role_id;
        m_field_list[1].int64_value = beast_id;
        m_field_list[2].int32_value = beast_sort;
        m_field_list[3].string_value = beast_name;
        m_field_list[4].int32_value = beast_level;
        m_field_list[5].int32_value = beast_force;
        m_field_list[6].int32_value = ability;
        m_field_list[7].int32_value = growth;
        m_field_list[8].int32_value = attack;
        m_field_list[9].int32_value = hit;
        m_field_list[10].int32_value = crit;
        m_field_list[11].int32_value = sky_soul;
        m_field_list[12].int32_value = earth_soul;
        m_field_list[13].int32_value = life_soul;
        // The list goes into the slot by reference, so serialize_stream sees skill_set exactly as
        // it stands.
        m_field_list[14].object_value = skill_set;
        m_field_list[15].int32_value = mount_grade;
        m_field_list[16].int32_value = on_mount;
        m_field_list[17].int32_value = mount_shape;
        m_field_list[18].int32_value = sky_value;
        m_field_list[19].int32_value = earth_value;
        m_field_list[20].int32_value = life_value;
        m_field_list[21].int32_value = query_type;
        m_field_list[22].int32_value = element_attack;
        m_field_list[23].int32_value = evolve_lvl;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;
        System.Collections.IList array_list = null;

        // reset has already disposed and cleared skill_set, so only skills from this stream end up
        // in it.
        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        role_id = field.int64_value;
        field = m_field_list[1];
        beast_id = field.int64_value;
        field = m_field_list[2];
        beast_sort = field.int32_value;
        field = m_field_list[3];
        beast_name = field.string_value;
        field = m_field_list[4];
        beast_level = field.int32_value;
        field = m_field_list[5];
        beast_force = field.int32_value;
        field = m_field_list[6];
        ability = field.int32_value;
        field = m_field_list[7];
        growth = field.int32_value;
        field = m_field_list[8];
        attack = field.int32_value;
        field = m_field_list[9];
        hit = field.int32_value;
        field = m_field_list[10];
        crit = field.int32_value;
        field = m_field_list[11];
        sky_soul = field.int32_value;
        field = m_field_list[12];
        earth_soul = field.int32_value;
        field = m_field_list[13];
        life_soul = field.int32_value;
        field = m_field_list[14];
        // The read list is lifted out and the slot nulled, so the next reset relinks skill_set
        // instead of clearing this list.
        array_list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if(array_list != null)
        {
            for (int i = 0; i < array_list.Count; i++)
            {
                // Entries are cast with as, so an element that is not a ProtoBeastSkill is added
                // as null.
                skill_set.Add(array_list[i] as ProtoBeastSkill);
            }
            // The read list is emptied after copying, leaving skill_set as the holder of these
            // skills.
            array_list.Clear();
        }
        field = m_field_list[15];
        mount_grade = field.int32_value;
        field = m_field_list[16];
        on_mount = field.int32_value;
        field = m_field_list[17];
        mount_shape = field.int32_value;
        field = m_field_list[18];
        sky_value = field.int32_value;
        field = m_field_list[19];
        earth_value = field.int32_value;
        field = m_field_list[20];
        life_value = field.int32_value;
        field = m_field_list[21];
        query_type = field.int32_value;
        field = m_field_list[22];
        element_attack = field.int32_value;
        field = m_field_list[23];
        evolve_lvl = field.int32_value;

    }

}
}
