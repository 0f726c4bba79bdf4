/*
 * A set of pooled messages built on ProtoMessage's indexed slot list. Some carry only int32
 * values, such as a page index. Others add int64 ids and strings, lists of ProtoLMRole,
 * ProtoMarLeague or ProtoItem, or single nested ProtoLMRole, ProtoMarLeague or ProtoRoleInfo
 * objects. Every class follows one pattern: the constructor sets the slot count and calls reset,
 * Serialize copies members into slots by index and calls serialize_stream, and Deserialize resets,
 * calls unserialize_stream and copies the slots back. List and nested-object slots pass pooled
 * objects from the slot to the member during Deserialize, and reset disposes or resets those
 * objects so a reused message starts empty.
 */
using System;
using System.Collections.Generic;

namespace Proto
{

/// <summary>
/// One int32 slot: page_index at slot 0.
/// </summary>
public class Proto10400306:ProtoMessage, IDisposable, IObjectInPool
{
    public int page_index;

    public Proto10400306()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        page_index = 0;

    }

    /// <summary>
    /// Only hands this object to ProtoFactory's recycle_instance under its class name; members are
    /// left as they are.
    /// </summary>
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10400306>("Proto10400306", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int32_value = page_index;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;

        // Resetting first zeroes page_index, so a stream that leaves slot 0 untouched yields 0.
        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        page_index = field.int32_value;

    }

}


/// <summary>
/// Four slots: page_index and total_page as int32 at slots 0 and 1, role_set as a ProtoLMRole list
/// at slot 2, and self_role as one nested ProtoLMRole at slot 3.
/// </summary>
public class Proto50400306:ProtoMessage, IDisposable, IObjectInPool
{
    public int page_index;
    public int total_page;
    public List<ProtoLMRole> role_set = new List<ProtoLMRole>();
    /// <summary>
    /// Field initializers run before the constructor body, so the constructor's reset finds
    /// self_role non-null and resets it instead of fetching another.
    /// </summary>
    public ProtoLMRole self_role = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;

    public Proto50400306()
    {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        page_index = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        total_page = 0;
        field = m_field_list[2];
        field.field_type = 108;
        field.field_type_name = "ProtoLMRole";
        // Pooled roles are disposed before the list is cleared, so each returns through its own
        // Dispose.
        if(role_set != null && role_set.Count > 0)
        {
            for (int i = 0; i < role_set.Count; i++)
            {
                role_set[i].Dispose();
            }
            role_set.Clear();
        }
        // Relinks role_set when Deserialize left the slot null; otherwise the list already in the
        // slot is emptied.
        if (field.object_value == null)
            field.object_value = role_set;
        else
            (field.object_value as System.Collections.IList).Clear();

        field = m_field_list[3];
        // Code 8 is paired here with a single nested object, in contrast to 108 for the list at
        // slot 2.
        field.field_type = 8;
        field.field_type_name = "ProtoLMRole";
        // The current nested role is reset in place, and a new one is fetched only when
        // Deserialize left self_role null. In both cases the slot is then pointed at self_role.
        if (self_role != null)
        {
            self_role.reset();
        }
        else
        {
            self_role = ProtoFactory.Instance().create_instance("ProtoLMRole") as ProtoLMRole;
        }
        field.object_value = self_role;

    }

    /// <summary>
    /// Does not dispose role_set entries or self_role. reset is the code that disposes list entries
    /// and resets the nested role.
    /// </summary>
    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50400306>("Proto50400306", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int32_value = page_index;
        m_field_list[1].int32_value = total_page;
        // Both object slots take the current references, so the list and the nested role are
        // written from the members directly.
        m_field_list[2].object_value = role_set;
        m_field_list[3].object_value = self_role;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;
        System.Collections.IList array_list = null;

        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        page_index = field.int32_value;
        field = m_field_list[1];
        total_page = field.int32_value;
        field = m_field_list[2];
        // The stream's list is lifted out and the slot nulled, so the next reset relinks role_set.
        // Its entries are cast with as into role_set, and then the list is cleared.
        array_list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if(array_list != null)
        {
            for (int i = 0; i < array_list.Count; i++)
            {
                role_set.Add(array_list[i] as ProtoLMRole);
            }
            array_list.Clear();
        }
        field = m_field_list[3];
        // The role held before reading is disposed and replaced by the object the stream left in
        // the slot. If that slot is null or holds another type, self_role becomes null and the
        // next reset fetches a fresh one.
        if (self_role != null)
        {
            self_role.Dispose();
        }
        self_role = field.object_value as ProtoLMRole;
        // Nulling the slot leaves self_role as the only holder, so reset reaches the nested role
        // through the member, not the slot.
        field.object_value = null;

    }

}


/// <summary>
/// Same single int32 page_index slot as Proto10400306.
/// </summary>
public class Proto10400307:ProtoMessage, IDisposable, IObjectInPool
{
    public int page_index;

    public Proto10400307()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        page_index = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10400307>("Proto10400307", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int32_value = page_index;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;

        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        page_index = field.int32_value;

    }

}


/// <summary>
/// Same four-slot layout as Proto50400306, with ProtoMarLeague in place of ProtoLMRole for the list
/// at slot 2 and the nested object at slot 3.
/// </summary>
public class Proto50400307:ProtoMessage, IDisposable, IObjectInPool
{
    public int page_index;
    public int total_page;
    public List<ProtoMarLeague> league_set = new List<ProtoMarLeague>();
    /// <summary>
    /// Created with the message so reset can reset it in place. Deserialize disposes and replaces
    /// it rather than filling it.
    /// </summary>
    public ProtoMarLeague self_league = ProtoFactory.Instance().create_instance("ProtoMarLeague") as ProtoMarLeague;

    public Proto50400307()
    {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        page_index = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        total_page = 0;
        field = m_field_list[2];
        field.field_type = 108;
        field.field_type_name = "ProtoMarLeague";
        // League entries from the previous use are disposed before the list is emptied.
        if(league_set != null && league_set.Count > 0)
        {
            for (int i = 0; i < league_set.Count; i++)
            {
                league_set[i].Dispose();
            }
            league_set.Clear();
        }
        // A slot nulled by Deserialize gets league_set back; otherwise the list it holds is
        // cleared.
        if (field.object_value == null)
            field.object_value = league_set;
        else
            (field.object_value as System.Collections.IList).Clear();

        field = m_field_list[3];
        field.field_type = 8;
        field.field_type_name = "ProtoMarLeague";
        // Resets the existing league in place and fetches a new one only if Deserialize left
        // self_league null.
        if (self_league != null)
        {
            self_league.reset();
        }
        else
        {
            self_league = ProtoFactory.Instance().create_instance("ProtoMarLeague") as ProtoMarLeague;
        }
        field.object_value = self_league;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50400307>("Proto50400307", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int32_value = page_index;
        m_field_list[1].int32_value = total_page;
        m_field_list[2].object_value = league_set;
        m_field_list[3].object_value = self_league;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;
        System.Collections.IList array_list = null;

        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        page_index = field.int32_value;
        field = m_field_list[1];
        total_page = field.int32_value;
        field = m_field_list[2];
        // The read list is detached from the slot, copied into league_set with as casts, then
        // emptied.
        array_list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if(array_list != null)
        {
            for (int i = 0; i < array_list.Count; i++)
            {
                league_set.Add(array_list[i] as ProtoMarLeague);
            }
            array_list.Clear();
        }
        field = m_field_list[3];
        // Disposes the league held before reading and takes the one from the stream. A null or
        // mismatched slot leaves self_league null until the next reset fetches one.
        if (self_league != null)
        {
            self_league.Dispose();
        }
        self_league = field.object_value as ProtoMarLeague;
        field.object_value = null;

    }

}


/// <summary>
/// Seven slots: winner id, name and league at slots 0 to 2, loser id, name and league at slots 3 to
/// 5, and fight_state at slot 6. The ids are int64 and the names and leagues are strings.
/// </summary>
public class Proto80400336:ProtoMessage, IDisposable, IObjectInPool
{
    public long win_id;
    public string win_name;
    public string win_league;
    public long lose_id;
    public string lose_name;
    public string lose_league;
    public int fight_state;

    public Proto80400336()
    {
        m_field_size = 7;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 2;
        field.int64_value = 0;
        win_id = 0;
        field = m_field_list[1];
        field.field_type = 7;
        // String slots and members start as empty strings, not null.
        field.string_value = "";
        win_name = "";
        field = m_field_list[2];
        field.field_type = 7;
        field.string_value = "";
        win_league = "";
        field = m_field_list[3];
        field.field_type = 2;
        field.int64_value = 0;
        lose_id = 0;
        field = m_field_list[4];
        field.field_type = 7;
        field.string_value = "";
        lose_name = "";
        field = m_field_list[5];
        field.field_type = 7;
        field.string_value = "";
        lose_league = "";
        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        fight_state = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80400336>("Proto80400336", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        // Slot positions follow declaration order, and Deserialize reads from the same positions;
        // moving one side alone swaps values.
        m_field_list[0].int64_value = win_id;
        m_field_list[1].string_value = win_name;
        m_field_list[2].string_value = win_league;
        m_field_list[3].int64_value = lose_id;
        m_field_list[4].string_value = lose_name;
        m_field_list[5].string_value = lose_league;
        m_field_list[6].int32_value = fight_state;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;

        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        win_id = field.int64_value;
        field = m_field_list[1];
        win_name = field.string_value;
        field = m_field_list[2];
        win_league = field.string_value;
        field = m_field_list[3];
        lose_id = field.int64_value;
        field = m_field_list[4];
        lose_name = field.string_value;
        field = m_field_list[5];
        lose_league = field.string_value;
        field = m_field_list[6];
        fight_state = field.int32_value;

    }

}


/// <summary>
/// Twelve slots: eleven int32 values plus a ProtoItem list at slot 4. The int32 values after the
/// list continue at slots 5 to 11.
/// </summary>
public class Proto80400906:ProtoMessage, IDisposable, IObjectInPool
{
    public int flag;
    public int used_tick;
    public int exp;
    public int copper;
    public List<ProtoItem> item = new List<ProtoItem>();
    public int star_level;
    public int is_first_pass;
    public int ai_score;
    public int rescue_amount;
    public int present_sort;
    public int next_sort;
    public int no_card;

    public Proto80400906()
    {
        m_field_size = 12;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        flag = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        used_tick = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        exp = 0;
        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        copper = 0;
        field = m_field_list[4];
        field.field_type = 108;
        field.field_type_name = "ProtoItem";
        // Items from the previous use are disposed before the list is emptied, so each returns
        // through its own Dispose.
        if(item != null && item.Count > 0)
        {
            for (int i = 0; i < item.Count; i++)
            {
                item[i].Dispose();
            }
            item.Clear();
        }
        // Relinks item when the slot was detached by Deserialize; otherwise the list in the slot
        // is cleared.
        if (field.object_value == null)
            field.object_value = item;
        else
            (field.object_value as System.Collections.IList).Clear();

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        star_level = 0;
        field = m_field_list[6];
        field.field_type = 1;
        field.int32_value = 0;
        is_first_pass = 0;
        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        ai_score = 0;
        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;
        rescue_amount = 0;
        field = m_field_list[9];
        field.field_type = 1;
        field.int32_value = 0;
        present_sort = 0;
        field = m_field_list[10];
        field.field_type = 1;
        field.int32_value = 0;
        next_sort = 0;
        field = m_field_list[11];
        field.field_type = 1;
        field.int32_value = 0;
        no_card = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80400906>("Proto80400906", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int32_value = flag;
        m_field_list[1].int32_value = used_tick;
        m_field_list[2].int32_value = exp;
        m_field_list[3].int32_value = copper;
        // The item list goes into the slot by reference, so it is written as it stands at this
        // call.
        m_field_list[4].object_value = item;
        m_field_list[5].int32_value = star_level;
        m_field_list[6].int32_value = is_first_pass;
        m_field_list[7].int32_value = ai_score;
        m_field_list[8].int32_value = rescue_amount;
        m_field_list[9].int32_value = present_sort;
        m_field_list[10].int32_value = next_sort;
        m_field_list[11].int32_value = no_card;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;
        System.Collections.IList array_list = null;

        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        flag = field.int32_value;
        field = m_field_list[1];
        used_tick = field.int32_value;
        field = m_field_list[2];
        exp = field.int32_value;
        field = m_field_list[3];
        copper = field.int32_value;
        field = m_field_list[4];
        // The stream's list is detached, and the slot is nulled so reset can relink item. Its
        // entries are cast into item, and then the list is cleared.
        array_list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if(array_list != null)
        {
            for (int i = 0; i < array_list.Count; i++)
            {
                item.Add(array_list[i] as ProtoItem);
            }
            array_list.Clear();
        }
        field = m_field_list[5];
        star_level = field.int32_value;
        field = m_field_list[6];
        is_first_pass = field.int32_value;
        field = m_field_list[7];
        ai_score = field.int32_value;
        field = m_field_list[8];
        rescue_amount = field.int32_value;
        field = m_field_list[9];
        present_sort = field.int32_value;
        field = m_field_list[10];
        next_sort = field.int32_value;
        field = m_field_list[11];
        no_card = field.int32_value;

    }

}


/// <summary>
/// One int32 slot holding novice_step.
/// </summary>
public class Proto10400905:ProtoMessage, IDisposable, IObjectInPool
{
    public int novice_step;

    public Proto10400905()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        novice_step = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto10400905>("Proto10400905", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int32_value = novice_step;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;

        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        novice_step = field.int32_value;

    }

}


/// <summary>
/// Five slots: three int32 values, then two nested ProtoRoleInfo objects at slots 3 and 4.
/// </summary>
public class Proto80400337:ProtoMessage, IDisposable, IObjectInPool
{
    public int left_time;
    public int martial_state;
    public int total_time;
    /// <summary>
    /// Both roles are created with the message, so the constructor's reset resets them instead of
    /// allocating.
    /// </summary>
    public ProtoRoleInfo first_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
    public ProtoRoleInfo second_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;

    public Proto80400337()
    {
        m_field_size = 5;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        left_time = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        martial_state = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        total_time = 0;
        field = m_field_list[3];
        field.field_type = 8;
        field.field_type_name = "ProtoRoleInfo";
        // Keeps the nested role and resets it, fetching a new one only if Deserialize left
        // first_role null. The slot is then pointed at it.
        if (first_role != null)
        {
            first_role.reset();
        }
        else
        {
            first_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
        }
        field.object_value = first_role;
        field = m_field_list[4];
        field.field_type = 8;
        field.field_type_name = "ProtoRoleInfo";
        if (second_role != null)
        {
            second_role.reset();
        }
        else
        {
            second_role = ProtoFactory.Instance().create_instance("ProtoRoleInfo") as ProtoRoleInfo;
        }
        field.object_value = second_role;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80400337>("Proto80400337", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int32_value = left_time;
        m_field_list[1].int32_value = martial_state;
        m_field_list[2].int32_value = total_time;
        // Both nested roles are handed to serialize_stream by reference from the members.
        m_field_list[3].object_value = first_role;
        m_field_list[4].object_value = second_role;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;

        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        left_time = field.int32_value;
        field = m_field_list[1];
        martial_state = field.int32_value;
        field = m_field_list[2];
        total_time = field.int32_value;
        field = m_field_list[3];
        // The role held before reading is disposed and replaced by the stream's object. If the
        // slot holds no ProtoRoleInfo, first_role becomes null and the next reset recreates it.
        if (first_role != null)
        {
            first_role.Dispose();
        }
        first_role = field.object_value as ProtoRoleInfo;
        field.object_value = null;
        field = m_field_list[4];
        // Same hand-over for second_role at slot 4, after which the slot is nulled so only the
        // member holds it.
        if (second_role != null)
        {
            second_role.Dispose();
        }
        second_role = field.object_value as ProtoRoleInfo;
        field.object_value = null;

    }

}


/// <summary>
/// One int32 slot holding result_state.
/// </summary>
public class Proto80400338:ProtoMessage, IDisposable, IObjectInPool
{
    public int result_state;

    public Proto80400338()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        result_state = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80400338>("Proto80400338", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int32_value = result_state;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;

        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        result_state = field.int32_value;

    }

}


/// <summary>
/// Three int32 slots in declaration order: sign_flag, reward_flag, left_time.
/// </summary>
public class Proto50400308:ProtoMessage, IDisposable, IObjectInPool
{
    public int sign_flag;
    public int reward_flag;
    public int left_time;

    public Proto50400308()
    {
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        sign_flag = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        reward_flag = 0;
        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        left_time = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50400308>("Proto50400308", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int32_value = sign_flag;
        m_field_list[1].int32_value = reward_flag;
        m_field_list[2].int32_value = left_time;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;

        // reset first, so each of the three values reads back as zero if the stream leaves its
        // slot untouched.
        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        sign_flag = field.int32_value;
        field = m_field_list[1];
        reward_flag = field.int32_value;
        field = m_field_list[2];
        left_time = field.int32_value;

    }

}
}
