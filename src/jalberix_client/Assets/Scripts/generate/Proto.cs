/*
 * Defines pooled message types that copy their public members to and from the indexed m_field_list
 * slots of the ProtoMessage base for encoding and decoding. Each constructor sets the slot count,
 * calls init_fields and then reset, which stamps a type code on every slot and zeroes or empties
 * the matching member. Serialize copies members into their slots before serialize_stream runs.
 * Deserialize resets, lets unserialize_stream fill the slots, copies slot values back, and
 * detaches nested objects from the slots so the members own them. Dispose hands the instance back
 * to ProtoFactory under its class name, and the messages that hold lists dispose their nested
 * elements on every reset.
 */
using System.Collections.Generic;

namespace Proto {
/// <summary>
/// Three-slot message. Slot 0 is the 64-bit mover_id, with type code 2 paired with int64_value.
/// Slots 1 and 2 are pixel_x and pixel_y, with type code 1 paired with int32_value. The index used
/// for each member must be the same in reset, Serialize and Deserialize, or values land in the
/// wrong member.
/// </summary>
public class Proto80400214 : ProtoMessage, System.IDisposable, IObjectInPool {
    public long mover_id;
    public int pixel_x;
    public int pixel_y;
    /// <summary>
    /// reset reads slots 0 to 2, so the count of 3 is set and init_fields is called before it. The
    /// same order of count, init_fields, reset holds in every constructor in this namespace.
    /// </summary>
    public Proto80400214() {
        m_field_size = 3;
        init_fields();
        reset();
    }

    /// <summary>
    /// Runs on construction and at the start of every Deserialize. It puts each slot and member
    /// back to zero and re-stamps each slot's type code, so a pooled instance carries no values
    /// from an earlier use.
    /// </summary>
    public void reset() {
        var field = m_field_list[0];
        field.field_type = 2;
        field.int64_value = 0;
        mover_id = field.int64_value;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        pixel_x = field.int32_value;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        pixel_y = field.int32_value;
    }

    /// <summary>
    /// Nothing is freed here. The instance goes back to ProtoFactory's pool under the key
    /// "Proto80400214", which repeats the class name by hand and has to be changed along with it.
    /// </summary>
    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto80400214>("Proto80400214", this);
    }
    
    /// <summary>
    /// Callers edit the public members, not the slots, so each member is copied into its slot just
    /// before serialize_stream reads m_field_list. A member changed after this call does not affect
    /// what was already written.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int64_value = mover_id;
        m_field_list[1].int32_value = pixel_x;
        m_field_list[2].int32_value = pixel_y;

        serialize_stream(stream);
    }
    
    /// <summary>
    /// reset runs first, so any slot the stream does not set reads back as 0 instead of a value
    /// left from an earlier decode on this pooled instance.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        // Slots are read back in the same index order used by Serialize: 0 is the 64-bit value, 1
        // and 2 are the 32-bit ones.
        field = m_field_list[0];
        mover_id = field.int64_value;

        field = m_field_list[1];
        pixel_x = field.int32_value;

        field = m_field_list[2];
        pixel_y = field.int32_value;
    }
}

/// <summary>
/// One-slot message carrying the 32-bit add_contri at slot 0 with type code 1. It follows the same
/// reset, Serialize and Deserialize pattern as the other int-only messages.
/// </summary>
public class Proto80400345 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int add_contri;
    public Proto80400345() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        add_contri = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto80400345>("Proto80400345", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = add_contri;

        serialize_stream(stream);
    }
    
    /// <summary>
    /// Reset before decode means a stream that leaves slot 0 unset yields add_contri = 0.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        add_contri = field.int32_value;
    }
}

/// <summary>
/// Two int32 slots: pkg_type at 0 and pkg_index at 1. Swapping those indexes in only one of the
/// three methods would swap the two values on a round trip.
/// </summary>
public class Proto11400655 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int pkg_type;
    public int pkg_index;
    public Proto11400655() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        pkg_type = field.int32_value;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        pkg_index = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto11400655>("Proto11400655", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = pkg_type;
        m_field_list[1].int32_value = pkg_index;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        pkg_type = field.int32_value;

        field = m_field_list[1];
        pkg_index = field.int32_value;
    }
}

/// <summary>
/// Two int32 slots: pkg_type at 0 and equip_part at 1. The layout matches Proto11400655 except for
/// the meaning of slot 1.
/// </summary>
public class Proto51400655 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int pkg_type;
    public int equip_part;
    public Proto51400655() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        pkg_type = field.int32_value;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        equip_part = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto51400655>("Proto51400655", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = pkg_type;
        m_field_list[1].int32_value = equip_part;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        pkg_type = field.int32_value;

        field = m_field_list[1];
        equip_part = field.int32_value;
    }
}

/// <summary>
/// One int32 slot holding script_sort.
/// </summary>
public class Proto11401202 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int script_sort;
    public Proto11401202() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        script_sort = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto11401202>("Proto11401202", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = script_sort;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        script_sort = field.int32_value;
    }
}

/// <summary>
/// Twelve-slot message that mixes ints, two nested messages and three lists of nested messages.
/// Slot order differs from member declaration order: finished_script 0, exp 1, money 2, item_list
/// 3, left_tick 4, state 5, cur_script 6, is_show_card 7, card_index 8, card_list 9, is_vip_rate
/// 10, savvy 11.
/// </summary>
public class Proto51401201 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int exp;
    /// <summary>
    /// Nested messages come from ProtoFactory when the instance is built, so reset can reset them
    /// in place. Because of the as-cast, money is null if the factory returns another type, and
    /// reset then asks the factory again.
    /// </summary>
    public ProtoMoney money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
    public List<ProtoItem> item_list = new List<ProtoItem>();
    public int left_tick;
    public int state;
    public ProtoScriptClean cur_script = ProtoFactory.Instance().create_instance("ProtoScriptClean") as ProtoScriptClean;
    public int is_show_card;
    public int card_index;
    public List<ProtoItem> card_list = new List<ProtoItem>();
    public int is_vip_rate;
    public int savvy;
    /// <summary>
    /// Although it is declared last, finished_script sits in slot 0. Serialize, reset and
    /// Deserialize all use index 0 for it.
    /// </summary>
    public List<ProtoScriptClean> finished_script = new List<ProtoScriptClean>();
    public Proto51401201() {
        m_field_size = 12;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        // Type code 108 marks a slot holding a list of nested messages whose element type is named
        // by field_type_name. Here that is "ProtoScriptClean".
        field.field_type = 108;
        field.field_type_name = "ProtoScriptClean";
        // Each element is disposed back to the pool before the list is emptied. Calling Clear
        // alone would drop the elements without returning them.
        if (null != finished_script && finished_script.Count > 0) {
            for (int i = 0; i < finished_script.Count; i++) {
                finished_script[i].Dispose();
            }

            finished_script.Clear();
        }
        // On the first reset the slot is empty and takes the member list itself. On later calls it
        // still holds a list, and that list is cleared in place. Deserialize sets the slot to
        // null, so the next reset links it to the member list again.
        if (null == field.object_value) {
            field.object_value = finished_script;
        } else {
            (field.object_value as System.Collections.IList).Clear();
        }

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        exp = field.int32_value;

        field = m_field_list[2];
        // Type code 8 marks a slot holding one nested message, named by field_type_name.
        field.field_type = 8;
        field.field_type_name = "ProtoMoney";
        // An existing money object is reset and reused. Only a null member gets a fresh instance
        // from the factory. In both cases slot 2 then points at the member's object.
        if (null != money) {
            money.reset();
        } else {
            money = ProtoFactory.Instance().create_instance("ProtoMoney") as ProtoMoney;
        }
        field.object_value = money;

        field = m_field_list[3];
        field.field_type = 108;
        field.field_type_name = "ProtoItem";
        // Same dispose-then-clear step as finished_script, applied to item_list in slot 3.
        if (null != item_list && item_list.Count > 0) {
            for (int i = 0; i < item_list.Count; i++) {
                item_list[i].Dispose();
            }

            item_list.Clear();
        }
        if (null == field.object_value) {
            field.object_value = item_list;
        } else {
            (field.object_value as System.Collections.IList).Clear();
        }

        field = m_field_list[4];
        field.field_type = 1;
        field.int32_value = 0;
        left_tick = field.int32_value;

        field = m_field_list[5];
        field.field_type = 1;
        field.int32_value = 0;
        state = field.int32_value;

        field = m_field_list[6];
        field.field_type = 8;
        field.field_type_name = "ProtoScriptClean";
        // cur_script is reset in place like money, and slot 6 is pointed at it.
        if (null != cur_script) {
            cur_script.reset();
        } else {
            cur_script = ProtoFactory.Instance().create_instance("ProtoScriptClean") as ProtoScriptClean;
        }
        field.object_value = cur_script;

        field = m_field_list[7];
        field.field_type = 1;
        field.int32_value = 0;
        is_show_card = field.int32_value;

        field = m_field_list[8];
        field.field_type = 1;
        field.int32_value = 0;
        card_index = field.int32_value;

        field = m_field_list[9];
        field.field_type = 108;
        field.field_type_name = "ProtoItem";
        // card_list in slot 9 gets the same dispose-then-clear and slot linking as the other two
        // lists.
        if (null != card_list && card_list.Count > 0) {
            for (int i = 0; i < card_list.Count; i++) {
                card_list[i].Dispose();
            }

            card_list.Clear();
        }
        if (null == field.object_value) {
            field.object_value = card_list;
        } else {
            (field.object_value as System.Collections.IList).Clear();
        }

        field = m_field_list[10];
        field.field_type = 1;
        field.int32_value = 0;
        is_vip_rate = field.int32_value;

        field = m_field_list[11];
        field.field_type = 1;
        field.int32_value = 0;
        savvy = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto51401201>("Proto51401201", this);
    }
    
    /// <summary>
    /// Nested objects and lists are placed in the slots by reference, so serialize_stream writes
    /// their contents as they are at this moment. Ints are copied by value.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].object_value = finished_script;
        m_field_list[1].int32_value = exp;
        m_field_list[2].object_value = money;
        m_field_list[3].object_value = item_list;
        m_field_list[4].int32_value = left_tick;
        m_field_list[5].int32_value = state;
        m_field_list[6].object_value = cur_script;
        m_field_list[7].int32_value = is_show_card;
        m_field_list[8].int32_value = card_index;
        m_field_list[9].object_value = card_list;
        m_field_list[10].int32_value = is_vip_rate;
        m_field_list[11].int32_value = savvy;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;
        // Holds whatever list unserialize_stream left in each list slot. It is reused for slots 0,
        // 3 and 9 in turn.
        System.Collections.IList repeat_list = null;

        field = m_field_list[0];
        // Elements of the decoded list are moved into finished_script one at a time. The slot is
        // then set to null and the decoded list is emptied, so the elements are held only by the
        // member list. For example, a decoded list of 3 scripts leaves finished_script with 3 and
        // repeat_list with 0. If the slot holds no IList, finished_script stays empty from reset.
        repeat_list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (null != repeat_list) {
            for (int i = 0; i < repeat_list.Count; i++) {
                finished_script.Add(repeat_list[i] as ProtoScriptClean);
            }

            repeat_list.Clear();
        }

        field = m_field_list[1];
        exp = field.int32_value;

        field = m_field_list[2];
        // The money object held before decoding is disposed back to the pool, and then money takes
        // whatever object is in slot 2. If that object is absent or not a ProtoMoney, money
        // becomes null and the next reset creates a new one.
        if (null != money) {
            money.Dispose();
        }
        money = field.object_value as ProtoMoney;
        // Clearing the slot reference leaves the member as the only holder of the decoded object.
        field.object_value = null;

        field = m_field_list[3];
        // item_list is filled from slot 3 with the same move, null and clear sequence used for
        // finished_script.
        repeat_list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (null != repeat_list) {
            for (int i = 0; i < repeat_list.Count; i++) {
                item_list.Add(repeat_list[i] as ProtoItem);
            }

            repeat_list.Clear();
        }

        field = m_field_list[4];
        left_tick = field.int32_value;

        field = m_field_list[5];
        state = field.int32_value;

        field = m_field_list[6];
        // cur_script is swapped for the decoded slot 6 object the same way money is swapped for
        // slot 2.
        if (null != cur_script) {
            cur_script.Dispose();
        }
        cur_script = field.object_value as ProtoScriptClean;
        field.object_value = null;

        field = m_field_list[7];
        is_show_card = field.int32_value;

        field = m_field_list[8];
        card_index = field.int32_value;

        field = m_field_list[9];
        // card_list is filled from slot 9 with the same move, null and clear sequence.
        repeat_list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (null != repeat_list) {
            for (int i = 0; i < repeat_list.Count; i++) {
                card_list.Add(repeat_list[i] as ProtoItem);
            }

            repeat_list.Clear();
        }

        field = m_field_list[10];
        is_vip_rate = field.int32_value;

        field = m_field_list[11];
        savvy = field.int32_value;
    }
}

/// <summary>
/// One int32 slot holding left_tick, with the same layout as Proto51401203.
/// </summary>
public class Proto51401202 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int left_tick;
    public Proto51401202() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        left_tick = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto51401202>("Proto51401202", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = left_tick;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        left_tick = field.int32_value;
    }
}

/// <summary>
/// One int32 slot holding left_tick. Its layout is identical to Proto51401202; only the pool key
/// and class differ.
/// </summary>
public class Proto51401203 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int left_tick;
    public Proto51401203() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        left_tick = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto51401203>("Proto51401203", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = left_tick;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        left_tick = field.int32_value;
    }
}

/// <summary>
/// One slot of type code 8 holding a nested ProtoHookDetail. It is created by the factory at
/// construction and reset in place on each reuse.
/// </summary>
public class Proto11401004 : ProtoMessage, System.IDisposable, IObjectInPool {
    public ProtoHookDetail hook_detail = ProtoFactory.Instance().create_instance("ProtoHookDetail") as ProtoHookDetail;
    public Proto11401004() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 8;
        field.field_type_name = "ProtoHookDetail";
        if (null != hook_detail) {
            hook_detail.reset();
        } else {
            hook_detail = ProtoFactory.Instance().create_instance("ProtoHookDetail") as ProtoHookDetail;
        }
        field.object_value = hook_detail;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto11401004>("Proto11401004", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].object_value = hook_detail;

        serialize_stream(stream);
    }
    
    /// <summary>
    /// reset first points slot 0 at the current hook_detail. After decoding, that object is
    /// disposed and replaced by the slot's object, and the slot is cleared. A missing or mismatched
    /// slot value leaves hook_detail null until the next reset.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        if (null != hook_detail) {
            hook_detail.Dispose();
        }
        hook_detail = field.object_value as ProtoHookDetail;
        field.object_value = null;
    }
}

/// <summary>
/// Same single nested ProtoHookDetail layout as Proto11401004, under its own pool key.
/// </summary>
public class Proto51401001 : ProtoMessage, System.IDisposable, IObjectInPool {
    public ProtoHookDetail hook_detail = ProtoFactory.Instance().create_instance("ProtoHookDetail") as ProtoHookDetail;
    public Proto51401001() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 8;
        field.field_type_name = "ProtoHookDetail";
        if (null != hook_detail) {
            hook_detail.reset();
        } else {
            hook_detail = ProtoFactory.Instance().create_instance("ProtoHookDetail") as ProtoHookDetail;
        }
        field.object_value = hook_detail;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto51401001>("Proto51401001", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].object_value = hook_detail;

        serialize_stream(stream);
    }
    
    /// <summary>
    /// Decoding replaces hook_detail with the object unserialize_stream left in slot 0, after
    /// disposing the previous one to the pool.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        if (null != hook_detail) {
            hook_detail.Dispose();
        }
        hook_detail = field.object_value as ProtoHookDetail;
        field.object_value = null;
    }
}

/// <summary>
/// One int32 slot holding is_hooking.
/// </summary>
public class Proto81401001 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int is_hooking;
    public Proto81401001() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        is_hooking = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto81401001>("Proto81401001", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = is_hooking;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        is_hooking = field.int32_value;
    }
}

/// <summary>
/// One int32 slot holding max_num.
/// </summary>
public class Proto80400911 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int max_num;
    public Proto80400911() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        max_num = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto80400911>("Proto80400911", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = max_num;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        max_num = field.int32_value;
    }
}

/// <summary>
/// One int32 slot holding league_pos.
/// </summary>
public class Proto80400346 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int league_pos;
    public Proto80400346() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        league_pos = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto80400346>("Proto80400346", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = league_pos;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        league_pos = field.int32_value;
    }
}

/// <summary>
/// Two int32 slots: index_1 at 0 and index_2 at 1.
/// </summary>
public class Proto10400707 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int index_1;
    public int index_2;
    public Proto10400707() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        index_1 = field.int32_value;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        index_2 = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto10400707>("Proto10400707", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = index_1;
        m_field_list[1].int32_value = index_2;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        index_1 = field.int32_value;

        field = m_field_list[1];
        index_2 = field.int32_value;
    }
}

/// <summary>
/// One int32 slot holding even_id.
/// </summary>
public class Proto81401703 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int even_id;
    public Proto81401703() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        even_id = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto81401703>("Proto81401703", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = even_id;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        even_id = field.int32_value;
    }
}

/// <summary>
/// One slot with type code 101, which is paired here with a List&lt;int&gt; of plain integers.
/// Because the elements are not pooled messages, reset clears them without disposing anything.
/// </summary>
public class Proto51401702 : ProtoMessage, System.IDisposable, IObjectInPool {
    public List<int> assist_event_list = new List<int>();
    public Proto51401702() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 101;
        assist_event_list.Clear();
        // As in the message-list classes, the slot takes the member list on first use. Later, the
        // list the slot already holds is cleared in place.
        if (null == field.object_value) {
            field.object_value = assist_event_list;
        } else {
            (field.object_value as System.Collections.IList).Clear();
        }
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto51401702>("Proto51401702", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].object_value = assist_event_list;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        // The decoded list object itself becomes assist_event_list, with no copy of its elements,
        // and the slot reference is dropped. The next reset links the slot to this adopted list.
        // The as-cast gives null if the slot holds anything other than List<int>.
        assist_event_list = field.object_value as System.Collections.Generic.List<int>;
        field.object_value = null;
    }
}

/// <summary>
/// Slot 0 is the 64-bit tip_index (type code 2). Slot 1 is the 32-bit event_id (type code 1).
/// </summary>
public class Proto11401703 : ProtoMessage, System.IDisposable, IObjectInPool {
    public long tip_index;
    public int event_id;
    public Proto11401703() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 2;
        field.int64_value = 0;
        tip_index = field.int64_value;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        event_id = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto11401703>("Proto11401703", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int64_value = tip_index;
        m_field_list[1].int32_value = event_id;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        tip_index = field.int64_value;

        field = m_field_list[1];
        event_id = field.int32_value;
    }
}

/// <summary>
/// One int32 slot holding piece.
/// </summary>
public class Proto10400909 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int piece;
    public Proto10400909() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        piece = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto10400909>("Proto10400909", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = piece;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        piece = field.int32_value;
    }
}

/// <summary>
/// Two slots: the int32 piece at 0, and a list of nested ProtoScriptChapter messages (type code
/// 108) at 1.
/// </summary>
public class Proto50400909 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int piece;
    public List<ProtoScriptChapter> chapter_info = new List<ProtoScriptChapter>();
    public Proto50400909() {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        piece = field.int32_value;

        field = m_field_list[1];
        field.field_type = 108;
        field.field_type_name = "ProtoScriptChapter";
        // Chapters from an earlier use are disposed to the pool before the list is emptied, so a
        // reused instance starts with no chapters.
        if (null != chapter_info && chapter_info.Count > 0) {
            for (int i = 0; i < chapter_info.Count; i++) {
                chapter_info[i].Dispose();
            }

            chapter_info.Clear();
        }
        if (null == field.object_value) {
            field.object_value = chapter_info;
        } else {
            (field.object_value as System.Collections.IList).Clear();
        }
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto50400909>("Proto50400909", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = piece;
        m_field_list[1].object_value = chapter_info;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;
        System.Collections.IList repeat_list = null;

        field = m_field_list[0];
        piece = field.int32_value;

        field = m_field_list[1];
        // Decoded chapters are moved into chapter_info and the decoded list is emptied. For
        // example, 4 decoded chapters give chapter_info.Count == 4. The slot is nulled so the next
        // reset re-links it to chapter_info.
        repeat_list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (null != repeat_list) {
            for (int i = 0; i < repeat_list.Count; i++) {
                chapter_info.Add(repeat_list[i] as ProtoScriptChapter);
            }

            repeat_list.Clear();
        }
    }
}

/// <summary>
/// Four int32 slots in order: effect_id, effect_sort, pixel_x, pixel_y.
/// </summary>
public class Proto80400114 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int effect_id;
    public int effect_sort;
    public int pixel_x;
    public int pixel_y;
    public Proto80400114() {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        effect_id = field.int32_value;

        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        effect_sort = field.int32_value;

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        pixel_x = field.int32_value;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        pixel_y = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto80400114>("Proto80400114", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = effect_id;
        m_field_list[1].int32_value = effect_sort;
        m_field_list[2].int32_value = pixel_x;
        m_field_list[3].int32_value = pixel_y;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        effect_id = field.int32_value;

        field = m_field_list[1];
        effect_sort = field.int32_value;

        field = m_field_list[2];
        pixel_x = field.int32_value;

        field = m_field_list[3];
        pixel_y = field.int32_value;
    }
}

/// <summary>
/// One int32 slot holding index.
/// </summary>
public class Proto10400910 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int index;
    public Proto10400910() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        index = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto10400910>("Proto10400910", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = index;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        index = field.int32_value;
    }
}

/// <summary>
/// Four slots: int32 index at 0, a list of nested ProtoItem at 1, and the int32 values vip_multiple
/// and is_script_compact at 2 and 3.
/// </summary>
public class Proto50400910 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int index;
    public List<ProtoItem> item_list = new List<ProtoItem>();
    public int vip_multiple;
    public int is_script_compact;
    public Proto50400910() {
        m_field_size = 4;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        index = field.int32_value;

        field = m_field_list[1];
        field.field_type = 108;
        field.field_type_name = "ProtoItem";
        // Items held from earlier use are disposed to the pool before item_list is cleared.
        if (null != item_list && item_list.Count > 0) {
            for (int i = 0; i < item_list.Count; i++) {
                item_list[i].Dispose();
            }

            item_list.Clear();
        }
        if (null == field.object_value) {
            field.object_value = item_list;
        } else {
            (field.object_value as System.Collections.IList).Clear();
        }

        field = m_field_list[2];
        field.field_type = 1;
        field.int32_value = 0;
        vip_multiple = field.int32_value;

        field = m_field_list[3];
        field.field_type = 1;
        field.int32_value = 0;
        is_script_compact = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto50400910>("Proto50400910", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = index;
        m_field_list[1].object_value = item_list;
        m_field_list[2].int32_value = vip_multiple;
        m_field_list[3].int32_value = is_script_compact;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;
        System.Collections.IList repeat_list = null;

        field = m_field_list[0];
        index = field.int32_value;

        field = m_field_list[1];
        // Decoded items are moved into item_list, the slot is nulled and the decoded list emptied,
        // the same sequence Proto51401201 uses.
        repeat_list = field.object_value as System.Collections.IList;
        field.object_value = null;
        if (null != repeat_list) {
            for (int i = 0; i < repeat_list.Count; i++) {
                item_list.Add(repeat_list[i] as ProtoItem);
            }

            repeat_list.Clear();
        }

        field = m_field_list[2];
        vip_multiple = field.int32_value;

        field = m_field_list[3];
        is_script_compact = field.int32_value;
    }
}

/// <summary>
/// One int32 slot holding even_id, with the same layout as Proto81401703.
/// </summary>
public class Proto81401705 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int even_id;
    public Proto81401705() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        even_id = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto81401705>("Proto81401705", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = even_id;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        even_id = field.int32_value;
    }
}

/// <summary>
/// One int32 slot holding max_piece.
/// </summary>
public class Proto50400911 : ProtoMessage, System.IDisposable, IObjectInPool {
    public int max_piece;
    public Proto50400911() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        max_piece = field.int32_value;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto50400911>("Proto50400911", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].int32_value = max_piece;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        max_piece = field.int32_value;
    }
}

/// <summary>
/// One slot of type code 8 holding a nested ProtoSysSetting. It is created by the factory at
/// construction and reset in place on reuse.
/// </summary>
public class Proto11401752 : ProtoMessage, System.IDisposable, IObjectInPool {
    public ProtoSysSetting system_setting = ProtoFactory.Instance().create_instance("ProtoSysSetting") as ProtoSysSetting;
    public Proto11401752() {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset() {
        var field = m_field_list[0];
        field.field_type = 8;
        field.field_type_name = "ProtoSysSetting";
        if (null != system_setting) {
            system_setting.reset();
        } else {
            system_setting = ProtoFactory.Instance().create_instance("ProtoSysSetting") as ProtoSysSetting;
        }
        field.object_value = system_setting;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance<Proto11401752>("Proto11401752", this);
    }
    
    public override void Serialize(ProtoWriterStream stream) {
        m_field_list[0].object_value = system_setting;

        serialize_stream(stream);
    }
    
    public override void Deserialize(ProtoReaderStream stream) {
        reset();

        unserialize_stream(stream);

        ProtoField field = null;

        field = m_field_list[0];
        // The setting object held before decoding is disposed to the pool, and then replaced by
        // the object left in slot 0. It becomes null if that object is absent or of another type.
        if (null != system_setting) {
            system_setting.Dispose();
        }
        system_setting = field.object_value as ProtoSysSetting;
        field.object_value = null;
    }
}

}
