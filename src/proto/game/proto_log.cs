/*
 * Defines pooled message classes that each map their public members onto a fixed set of indexed
 * ProtoField slots in m_field_list, which comes from the ProtoMessage base. A constructor sets the
 * slot count, builds the slots and calls reset. reset stamps each slot's type code and zeroes both
 * the slot and the matching member. Serialize copies the members into the slots and then calls
 * serialize_stream. Deserialize resets, lets unserialize_stream fill the slots, then copies the
 * slot values back, taking over nested objects and list elements. Dispose hands the instance to
 * ProtoFactory under its class name, and nested objects are created through that same factory.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
        /// <summary>
        /// Message with two int32 members: slot 0 carries opt and slot 1 carries item_index. Both
        /// are tagged 0x01, the type code that every int32_value slot in this file is paired with.
        /// </summary>
        public class Proto11400910 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public int opt;
                public int item_index;

                /// <summary>
                /// Construction order is fixed: the slot count is stored, init_fields runs, and
                /// only then reset. reset reads m_field_list[0] and [1], so it comes after
                /// init_fields has had the count to work with.
                /// </summary>
                public Proto11400910() : base()
                {
                        m_field_size = 2;
                        init_fields();
                        reset();
                }

                /// <summary>
                /// Returns the message to its zero state by stamping each slot's type code and
                /// clearing both the slot value and the matching public member. Deserialize relies
                /// on this to start from zeros, and an instance taken back from the pool is only
                /// clean once this has run.
                /// </summary>
                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        opt = 0;
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        item_index = 0;
                }

                /// <summary>
                /// Hands the instance to ProtoFactory under the key "Proto11400910", the class's
                /// own name. Nothing is reset here, so opt and item_index keep their last values
                /// until reset or Deserialize runs.
                /// </summary>
                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto11400910", this);
                }

                /// <summary>
                /// The public members are the source of truth, and the slots are refreshed from
                /// them on every call. For example, setting opt = 3 and item_index = 7 before
                /// calling puts 3 in slot 0 and 7 in slot 1 for serialize_stream to write.
                /// </summary>
                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int32_value = opt;
                        m_field_list[1].int32_value = item_index;
                        serialize_stream(stream);
                }

                /// <summary>
                /// reset runs before reading so that a slot the stream does not fill reads back as
                /// 0 instead of a value left from an earlier message. After unserialize_stream
                /// fills the slots, each member is copied out of its slot by index.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        opt = tmp_proto.int32_value;
                        tmp_proto = m_field_list[1];
                        item_index = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Four int32 members mapped in declaration order onto slots 0 to 3, all tagged 0x01. It
        /// uses the same per-slot pattern as the two-field message above, only wider.
        /// </summary>
        public class Proto11400622 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public int item_id;
                public int pkg_type;
                public int pkg_index;
                public int is_force_buy;

                public Proto11400622() : base()
                {
                        // The 4 here matches slots 0 to 3 used below. A new member needs a new
                        // slot index handled alike in reset, Serialize and Deserialize, with this
                        // count raised to match.
                        m_field_size = 4;
                        init_fields();
                        reset();
                }

                /// <summary>
                /// Zeroes all four slot and member pairs. is_force_buy is a plain int like the
                /// others, so 0 is its cleared value, not a separate false state.
                /// </summary>
                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        item_id = 0;
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        pkg_type = 0;
                        tmp_proto = m_field_list[2];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        pkg_index = 0;
                        tmp_proto = m_field_list[3];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        is_force_buy = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto11400622", this);
                }

                /// <summary>
                /// Copies item_id, pkg_type, pkg_index and is_force_buy into slots 0, 1, 2 and 3 in
                /// that order before serialize_stream runs. Changing a member after this returns
                /// does not affect what was already written.
                /// </summary>
                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int32_value = item_id;
                        m_field_list[1].int32_value = pkg_type;
                        m_field_list[2].int32_value = pkg_index;
                        m_field_list[3].int32_value = is_force_buy;
                        serialize_stream(stream);
                }

                /// <summary>
                /// Reset, fill, copy out. The slot-to-member mapping here mirrors Serialize index
                /// for index, so the two must be kept in step when either is changed.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        item_id = tmp_proto.int32_value;
                        tmp_proto = m_field_list[1];
                        pkg_type = tmp_proto.int32_value;
                        tmp_proto = m_field_list[2];
                        pkg_index = tmp_proto.int32_value;
                        tmp_proto = m_field_list[3];
                        is_force_buy = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Single int32 member, aim_item_id, held in slot 0 with code 0x01.
        /// </summary>
        public class Proto51400622 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public int aim_item_id;

                public Proto51400622() : base()
                {
                        m_field_size = 1;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        aim_item_id = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto51400622", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int32_value = aim_item_id;
                        serialize_stream(stream);
                }

                /// <summary>
                /// With only one slot, a stream that does not set it leaves aim_item_id at the 0
                /// written by reset.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        aim_item_id = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Message holding two lists of ProtoItem objects: pack_item_list in slot 0 and
        /// puton_item_list in slot 1. Both slots use type code 0x6C plus the element type name
        /// "ProtoItem", the pattern every object-list slot in this file follows.
        /// </summary>
        public class Proto11400623 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                /// <summary>
                /// Created once with the instance and kept across reuse. reset and Deserialize
                /// empty and refill these lists rather than assigning new ones.
                /// </summary>
                public List<ProtoItem> pack_item_list = new List<ProtoItem>();
                public List<ProtoItem> puton_item_list = new List<ProtoItem>();

                public Proto11400623() : base()
                {
                        m_field_size = 2;
                        init_fields();
                        reset();
                }

                /// <summary>
                /// Empties both lists in a way that also releases their elements, then makes sure
                /// each slot refers to an empty list.
                /// </summary>
                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x6C;
                        tmp_proto.field_type_name = "ProtoItem";
                        // Each element is disposed before the list is cleared, so items held by
                        // this message go through their own Dispose rather than just being
                        // dropped. The null and Count checks make this do nothing for an empty
                        // list.
                        if (pack_item_list != null && pack_item_list.Count > 0) {
                                for(int i=0; i<pack_item_list.Count; i++) {
                                        pack_item_list[i].Dispose();
                                }
                                pack_item_list.Clear();
                        }
                        // An empty slot is pointed at the member list. A slot that already holds a
                        // list has that list emptied in place rather than swapped out.
                        if (tmp_proto.object_value == null) {
                                tmp_proto.object_value = pack_item_list;
                        } else {
                                IList tmp_obj_list = (tmp_proto.object_value as IList);
                                tmp_obj_list.Clear();
                        }
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x6C;
                        tmp_proto.field_type_name = "ProtoItem";
                        if (puton_item_list != null && puton_item_list.Count > 0) {
                                for(int i=0; i<puton_item_list.Count; i++) {
                                        puton_item_list[i].Dispose();
                                }
                                puton_item_list.Clear();
                        }
                        if (tmp_proto.object_value == null) {
                                tmp_proto.object_value = puton_item_list;
                        } else {
                                IList tmp_obj_list = (tmp_proto.object_value as IList);
                                tmp_obj_list.Clear();
                        }
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto11400623", this);
                }

                /// <summary>
                /// Re-points the slots at the member lists on every call. Lists filled, or even
                /// replaced, by the caller are therefore what serialize_stream sees.
                /// </summary>
                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].object_value = pack_item_list;
                        m_field_list[1].object_value = puton_item_list;
                        serialize_stream(stream);
                }

                /// <summary>
                /// Elements are moved from the slot lists into the member lists one by one, each
                /// cast with as ProtoItem, so an element of another type is added as null.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        IList tmp_value_list = null;
                        // Slot 0 is read and then set to null, which detaches whatever list
                        // unserialize_stream left there. The next reset then finds the slot empty
                        // and points it back at pack_item_list.
                        tmp_proto = m_field_list[0];
                        tmp_value_list = (tmp_proto.object_value as IList);
                        tmp_proto.object_value = null;
                        if (tmp_value_list != null)
                        {
                                for (int i = 0; i < tmp_value_list.Count; ++i) {
                                        pack_item_list.Add(tmp_value_list[i] as ProtoItem);
                                }
                                // Clearing the temporary list after the copy drops its references
                                // to the items. pack_item_list is then the list that holds them,
                                // and reset later disposes them from there.
                                tmp_value_list.Clear();
                        }
                        // Same transfer for slot 1 into puton_item_list. A missing or non-list
                        // slot value gives null from the as cast, which skips the loop and leaves
                        // the member list empty from reset.
                        tmp_proto = m_field_list[1];
                        tmp_value_list = (tmp_proto.object_value as IList);
                        tmp_proto.object_value = null;
                        if (tmp_value_list != null)
                        {
                                for (int i = 0; i < tmp_value_list.Count; ++i) {
                                        puton_item_list.Add(tmp_value_list[i] as ProtoItem);
                                }
                                tmp_value_list.Clear();
                        }
                }
        }
}

namespace Proto
{
        /// <summary>
        /// One-list variant of the previous message: slot 0 carries result_item_list of ProtoItem
        /// with the same 0x6C list handling.
        /// </summary>
        public class Proto51400623 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public List<ProtoItem> result_item_list = new List<ProtoItem>();

                public Proto51400623() : base()
                {
                        m_field_size = 1;
                        init_fields();
                        reset();
                }

                /// <summary>
                /// Disposes each held item, empties result_item_list and leaves slot 0 referring to
                /// an empty list. With 3 items held, 3 Dispose calls happen before the single
                /// Clear.
                /// </summary>
                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x6C;
                        tmp_proto.field_type_name = "ProtoItem";
                        if (result_item_list != null && result_item_list.Count > 0) {
                                for(int i=0; i<result_item_list.Count; i++) {
                                        result_item_list[i].Dispose();
                                }
                                result_item_list.Clear();
                        }
                        if (tmp_proto.object_value == null) {
                                tmp_proto.object_value = result_item_list;
                        } else {
                                IList tmp_obj_list = (tmp_proto.object_value as IList);
                                tmp_obj_list.Clear();
                        }
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto51400623", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].object_value = result_item_list;
                        serialize_stream(stream);
                }

                /// <summary>
                /// After reset and unserialize_stream, the slot's list is detached by nulling the
                /// slot and its elements are appended to result_item_list. Because reset emptied
                /// the member first, a slot list of 2 items leaves the member with exactly 2.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        IList tmp_value_list = null;
                        tmp_proto = m_field_list[0];
                        tmp_value_list = (tmp_proto.object_value as IList);
                        tmp_proto.object_value = null;
                        if (tmp_value_list != null)
                        {
                                for (int i = 0; i < tmp_value_list.Count; ++i) {
                                        result_item_list.Add(tmp_value_list[i] as ProtoItem);
                                }
                                tmp_value_list.Clear();
                        }
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Message with one nested object and one int32. updated_item, a ProtoShopItem, sits in
        /// slot 0 tagged 0x08 with its type name; type sits in slot 1.
        /// </summary>
        public class Proto50101607 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                /// <summary>
                /// This initializer runs before the constructor body, so the first reset finds
                /// updated_item non-null and reuses it instead of asking the factory again.
                /// </summary>
                public ProtoShopItem updated_item = ProtoFactory.Instance().create_instance("ProtoShopItem") as ProtoShopItem;
                public int type;

                public Proto50101607() : base()
                {
                        m_field_size = 2;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x08;
                        tmp_proto.field_type_name = "ProtoShopItem";
                        // A present nested object is reset in place and put into the slot. A null
                        // one is replaced with a fresh instance from ProtoFactory, cast with as
                        // ProtoShopItem. Either way the slot and the member end up holding the
                        // same reference.
                        if (updated_item != null) {
                                updated_item.reset();
                                tmp_proto.object_value = updated_item;
                        } else {
                                updated_item = ProtoFactory.Instance().create_instance("ProtoShopItem") as ProtoShopItem;
                                tmp_proto.object_value = updated_item;
                        }
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        type = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto50101607", this);
                }

                /// <summary>
                /// Slot 0 gets the same reference as updated_item, not a copy. Whatever was set on
                /// updated_item before this call is what serialize_stream sees.
                /// </summary>
                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].object_value = updated_item;
                        m_field_list[1].int32_value = type;
                        serialize_stream(stream);
                }

                /// <summary>
                /// Slot 1 is read like any int32 slot. Slot 0 instead hands over an object, which
                /// changes which instance updated_item refers to.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        // The currently held object is disposed before updated_item is re-pointed
                        // at the object found in slot 0, cast with as. Nulling the slot afterwards
                        // leaves updated_item as the message's only hold on it, and the next reset
                        // puts it back into the slot.
                        if (updated_item != null) updated_item.Dispose();
                        updated_item = tmp_proto.object_value as ProtoShopItem;
                        tmp_proto.object_value = null;
                        tmp_proto = m_field_list[1];
                        type = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Single int32 member in slot 0, zeroed by reset and copied to and from the slot like the
        /// other int members.
        /// </summary>
        public class Proto80101407 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public int is_has_wedding;

                public Proto80101407() : base()
                {
                        m_field_size = 1;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        is_has_wedding = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto80101407", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int32_value = is_has_wedding;
                        serialize_stream(stream);
                }

                /// <summary>
                /// Any int32 value found in the slot is copied through unchanged; nothing here
                /// limits is_has_wedding to 0 or 1.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        is_has_wedding = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Two int32 members: wing_id in slot 0 and wing_level in slot 1.
        /// </summary>
        public class Proto80401304 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public int wing_id;
                public int wing_level;

                public Proto80401304() : base()
                {
                        m_field_size = 2;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        wing_id = 0;
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        wing_level = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto80401304", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int32_value = wing_id;
                        m_field_list[1].int32_value = wing_level;
                        serialize_stream(stream);
                }

                /// <summary>
                /// A stream that fills only slot 0 still yields wing_level 0, because reset zeroed
                /// slot 1 first.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        wing_id = tmp_proto.int32_value;
                        tmp_proto = m_field_list[1];
                        wing_level = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Message with eight int32 members and one nested ProtoCoord. Its slot order differs from
        /// the order in which the members are declared, so the slot index, not the declaration,
        /// binds each member to its position.
        /// </summary>
        public class Proto80401501 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public int left_sec;
                /// <summary>
                /// Declared second among the members but mapped to slot 6. The instance comes from
                /// ProtoFactory when the object is built, and reset reuses it.
                /// </summary>
                public ProtoCoord center_point = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
                public int inc_exp;
                public int inc_chest;
                public int max_chest;
                public int first_round_person;
                public int first_round_rate;
                public int first_round_radius;
                public int second_round_radius;

                public Proto80401501() : base()
                {
                        // Nine slots: indexes 0 to 5 and 7 to 8 are int32, and index 6 holds
                        // center_point.
                        m_field_size = 9;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        left_sec = 0;
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        inc_exp = 0;
                        tmp_proto = m_field_list[2];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        inc_chest = 0;
                        tmp_proto = m_field_list[3];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        max_chest = 0;
                        tmp_proto = m_field_list[4];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        first_round_person = 0;
                        tmp_proto = m_field_list[5];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        first_round_rate = 0;
                        // Slot 6 is the nested object. An existing center_point is reset in place,
                        // a null one is replaced by a new ProtoCoord from the factory, and either
                        // way the slot holds the same reference as the member.
                        tmp_proto = m_field_list[6];
                        tmp_proto.field_type = 0x08;
                        tmp_proto.field_type_name = "ProtoCoord";
                        if (center_point != null) {
                                center_point.reset();
                                tmp_proto.object_value = center_point;
                        } else {
                                center_point = ProtoFactory.Instance().create_instance("ProtoCoord") as ProtoCoord;
                                tmp_proto.object_value = center_point;
                        }
                        tmp_proto = m_field_list[7];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        first_round_radius = 0;
                        tmp_proto = m_field_list[8];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        second_round_radius = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto80401501", this);
                }

                /// <summary>
                /// Example of the mapping: with left_sec = 30, inc_exp = 5 and second_round_radius
                /// = 12, slot 0 gets 30, slot 1 gets 5 and slot 8 gets 12. Slot 6 gets the
                /// center_point reference.
                /// </summary>
                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int32_value = left_sec;
                        m_field_list[1].int32_value = inc_exp;
                        m_field_list[2].int32_value = inc_chest;
                        m_field_list[3].int32_value = max_chest;
                        m_field_list[4].int32_value = first_round_person;
                        m_field_list[5].int32_value = first_round_rate;
                        m_field_list[6].object_value = center_point;
                        m_field_list[7].int32_value = first_round_radius;
                        m_field_list[8].int32_value = second_round_radius;
                        serialize_stream(stream);
                }

                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        left_sec = tmp_proto.int32_value;
                        tmp_proto = m_field_list[1];
                        inc_exp = tmp_proto.int32_value;
                        tmp_proto = m_field_list[2];
                        inc_chest = tmp_proto.int32_value;
                        tmp_proto = m_field_list[3];
                        max_chest = tmp_proto.int32_value;
                        tmp_proto = m_field_list[4];
                        first_round_person = tmp_proto.int32_value;
                        tmp_proto = m_field_list[5];
                        first_round_rate = tmp_proto.int32_value;
                        // center_point is disposed and replaced by the slot's object cast with as
                        // ProtoCoord. A slot holding anything else leaves center_point null until
                        // the next reset creates a new one.
                        tmp_proto = m_field_list[6];
                        if (center_point != null) center_point.Dispose();
                        center_point = tmp_proto.object_value as ProtoCoord;
                        tmp_proto.object_value = null;
                        tmp_proto = m_field_list[7];
                        first_round_radius = tmp_proto.int32_value;
                        tmp_proto = m_field_list[8];
                        second_round_radius = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Single int32 member, left_times, in slot 0.
        /// </summary>
        public class Proto50100805 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public int left_times;

                public Proto50100805() : base()
                {
                        m_field_size = 1;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        left_times = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto50100805", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int32_value = left_times;
                        serialize_stream(stream);
                }

                /// <summary>
                /// Negative or large values pass through as read. Only a stream that leaves the
                /// slot unset gives the 0 from reset.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        left_times = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Message mixing three value kinds. item_id is int32 (0x01, int32_value), the two ids are
        /// int64 (0x02, int64_value) and the two names are strings (0x07, string_value). Serialize
        /// and Deserialize each use the value field that matches the slot's code.
        /// </summary>
        public class Proto80101408 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public int item_id;
                public long sender_id;
                /// <summary>
                /// Starts as an empty string, and reset sets it back to one, so the member is not
                /// null after construction or reset.
                /// </summary>
                public string sender_name = "";
                public long receiver_id;
                public string receiver_name = "";

                public Proto80101408() : base()
                {
                        m_field_size = 5;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        item_id = 0;
                        // Slots 1 and 3 use 0x02 with int64_value, the pairing used for every long
                        // member in this file.
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x02;
                        tmp_proto.int64_value = 0;
                        sender_id = 0;
                        // String slots use 0x07 and are cleared to the empty string, matching the
                        // member's initial value.
                        tmp_proto = m_field_list[2];
                        tmp_proto.field_type = 0x07;
                        tmp_proto.string_value = "";
                        sender_name = "";
                        tmp_proto = m_field_list[3];
                        tmp_proto.field_type = 0x02;
                        tmp_proto.int64_value = 0;
                        receiver_id = 0;
                        tmp_proto = m_field_list[4];
                        tmp_proto.field_type = 0x07;
                        tmp_proto.string_value = "";
                        receiver_name = "";
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto80101408", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int32_value = item_id;
                        m_field_list[1].int64_value = sender_id;
                        m_field_list[2].string_value = sender_name;
                        m_field_list[3].int64_value = receiver_id;
                        m_field_list[4].string_value = receiver_name;
                        serialize_stream(stream);
                }

                /// <summary>
                /// Ids are read from int64_value, so a value such as 4294967296, one past the
                /// 32-bit unsigned range, comes through intact where an int32 slot could not hold
                /// it.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        item_id = tmp_proto.int32_value;
                        tmp_proto = m_field_list[1];
                        sender_id = tmp_proto.int64_value;
                        tmp_proto = m_field_list[2];
                        sender_name = tmp_proto.string_value;
                        tmp_proto = m_field_list[3];
                        receiver_id = tmp_proto.int64_value;
                        tmp_proto = m_field_list[4];
                        receiver_name = tmp_proto.string_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Message of three int64 members and two int32 members, interleaved in slots 0 to 4 as
        /// declared.
        /// </summary>
        public class Proto80101409 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public long float_id;
                public long partner_id_1;
                public int partner_career_1;
                public long partner_id_2;
                public int partner_career_2;

                public Proto80101409() : base()
                {
                        m_field_size = 5;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x02;
                        tmp_proto.int64_value = 0;
                        float_id = 0;
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x02;
                        tmp_proto.int64_value = 0;
                        partner_id_1 = 0;
                        tmp_proto = m_field_list[2];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        partner_career_1 = 0;
                        tmp_proto = m_field_list[3];
                        tmp_proto.field_type = 0x02;
                        tmp_proto.int64_value = 0;
                        partner_id_2 = 0;
                        tmp_proto = m_field_list[4];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        partner_career_2 = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto80101409", this);
                }

                /// <summary>
                /// Slots 0, 1 and 3 take int64_value and slots 2 and 4 take int32_value. Assigning
                /// a long member to int32_value would not compile without an explicit cast, which
                /// guards against swapping the two kinds here.
                /// </summary>
                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int64_value = float_id;
                        m_field_list[1].int64_value = partner_id_1;
                        m_field_list[2].int32_value = partner_career_1;
                        m_field_list[3].int64_value = partner_id_2;
                        m_field_list[4].int32_value = partner_career_2;
                        serialize_stream(stream);
                }

                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        float_id = tmp_proto.int64_value;
                        tmp_proto = m_field_list[1];
                        partner_id_1 = tmp_proto.int64_value;
                        tmp_proto = m_field_list[2];
                        partner_career_1 = tmp_proto.int32_value;
                        tmp_proto = m_field_list[3];
                        partner_id_2 = tmp_proto.int64_value;
                        tmp_proto = m_field_list[4];
                        partner_career_2 = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Message with two int lists, show_list and hide_list, and one list of ProtoPairObj
        /// objects, icon_type. The int lists use type code 0x65 without a type name; the object
        /// list uses 0x6C with one.
        /// </summary>
        public class Proto80400100 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public List<int> show_list = new List<int>();
                public List<int> hide_list = new List<int>();
                public List<ProtoPairObj> icon_type = new List<ProtoPairObj>();

                public Proto80400100() : base()
                {
                        m_field_size = 3;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        // Int lists are cleared directly, since their elements are plain values
                        // with nothing to dispose. The slot is then pointed at the list, or the
                        // list already in it is emptied.
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x65;
                        show_list.Clear();
                        if (tmp_proto.object_value == null) {
                                tmp_proto.object_value = show_list;
                        } else {
                                IList tmp_obj_list = (tmp_proto.object_value as IList);
                                tmp_obj_list.Clear();
                        }
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x65;
                        hide_list.Clear();
                        if (tmp_proto.object_value == null) {
                                tmp_proto.object_value = hide_list;
                        } else {
                                IList tmp_obj_list = (tmp_proto.object_value as IList);
                                tmp_obj_list.Clear();
                        }
                        tmp_proto = m_field_list[2];
                        tmp_proto.field_type = 0x6C;
                        tmp_proto.field_type_name = "ProtoPairObj";
                        // icon_type gets the object-list treatment: each ProtoPairObj is disposed
                        // before the list is cleared.
                        if (icon_type != null && icon_type.Count > 0) {
                                for(int i=0; i<icon_type.Count; i++) {
                                        icon_type[i].Dispose();
                                }
                                icon_type.Clear();
                        }
                        if (tmp_proto.object_value == null) {
                                tmp_proto.object_value = icon_type;
                        } else {
                                IList tmp_obj_list = (tmp_proto.object_value as IList);
                                tmp_obj_list.Clear();
                        }
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto80400100", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].object_value = show_list;
                        m_field_list[1].object_value = hide_list;
                        m_field_list[2].object_value = icon_type;
                        serialize_stream(stream);
                }

                /// <summary>
                /// The int lists are handled differently from the object list. show_list and
                /// hide_list are replaced by the List&lt;int&gt; objects found in slots 0 and 1,
                /// while icon_type is kept and refilled element by element from slot 2.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        IList tmp_value_list = null;
                        tmp_proto = m_field_list[0];
                        // Taking over the slot's list by reference avoids copying the ints.
                        // Nulling the slot afterwards leaves the member as the holder, and the
                        // next reset re-attaches it to the slot.
                        show_list = (tmp_proto.object_value as List<int>);
                        tmp_proto.object_value = null;
                        tmp_proto = m_field_list[1];
                        hide_list = (tmp_proto.object_value as List<int>);
                        tmp_proto.object_value = null;
                        tmp_proto = m_field_list[2];
                        tmp_value_list = (tmp_proto.object_value as IList);
                        tmp_proto.object_value = null;
                        if (tmp_value_list != null)
                        {
                                // Each element is cast with as ProtoPairObj, so an element of
                                // another type is stored as null.
                                for (int i = 0; i < tmp_value_list.Count; ++i) {
                                        icon_type.Add(tmp_value_list[i] as ProtoPairObj);
                                }
                                tmp_value_list.Clear();
                        }
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Single list of ProtoActRewardNotify objects in slot 0. Its elements are disposed by
        /// reset and transferred into notify_list by Deserialize, like the other object lists.
        /// </summary>
        public class Proto80400108 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public List<ProtoActRewardNotify> notify_list = new List<ProtoActRewardNotify>();

                public Proto80400108() : base()
                {
                        m_field_size = 1;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x6C;
                        tmp_proto.field_type_name = "ProtoActRewardNotify";
                        if (notify_list != null && notify_list.Count > 0) {
                                for(int i=0; i<notify_list.Count; i++) {
                                        notify_list[i].Dispose();
                                }
                                notify_list.Clear();
                        }
                        if (tmp_proto.object_value == null) {
                                tmp_proto.object_value = notify_list;
                        } else {
                                IList tmp_obj_list = (tmp_proto.object_value as IList);
                                tmp_obj_list.Clear();
                        }
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto80400108", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].object_value = notify_list;
                        serialize_stream(stream);
                }

                /// <summary>
                /// If the slot holds an empty list, the copy loop does nothing and notify_list
                /// stays as empty as reset left it.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        IList tmp_value_list = null;
                        tmp_proto = m_field_list[0];
                        tmp_value_list = (tmp_proto.object_value as IList);
                        tmp_proto.object_value = null;
                        if (tmp_value_list != null)
                        {
                                for (int i = 0; i < tmp_value_list.Count; ++i) {
                                        notify_list.Add(tmp_value_list[i] as ProtoActRewardNotify);
                                }
                                tmp_value_list.Clear();
                        }
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Message of one int64 member, role_id in slot 0, and nine int32 members in slots 1 to 9,
        /// all in declaration order.
        /// </summary>
        public class Proto80400382 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public long role_id;
                public int label;
                public int weapon;
                public int clothes;
                public int fashion_weapon;
                public int fashion_clothes;
                public int career;
                public int sex;
                public int top_wing_id;
                public int top_wing_level;

                public Proto80400382() : base()
                {
                        // Ten slots, indexes 0 to 9, with role_id in the only 0x02 slot.
                        m_field_size = 10;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x02;
                        tmp_proto.int64_value = 0;
                        role_id = 0;
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        label = 0;
                        tmp_proto = m_field_list[2];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        weapon = 0;
                        tmp_proto = m_field_list[3];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        clothes = 0;
                        tmp_proto = m_field_list[4];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        fashion_weapon = 0;
                        tmp_proto = m_field_list[5];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        fashion_clothes = 0;
                        tmp_proto = m_field_list[6];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        career = 0;
                        tmp_proto = m_field_list[7];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        sex = 0;
                        tmp_proto = m_field_list[8];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        top_wing_id = 0;
                        tmp_proto = m_field_list[9];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        top_wing_level = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto80400382", this);
                }

                /// <summary>
                /// Slot 0 takes int64_value and slots 1 to 9 take int32_value. For example, career
                /// = 2 lands in slot 6 and top_wing_level = 4 in slot 9.
                /// </summary>
                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int64_value = role_id;
                        m_field_list[1].int32_value = label;
                        m_field_list[2].int32_value = weapon;
                        m_field_list[3].int32_value = clothes;
                        m_field_list[4].int32_value = fashion_weapon;
                        m_field_list[5].int32_value = fashion_clothes;
                        m_field_list[6].int32_value = career;
                        m_field_list[7].int32_value = sex;
                        m_field_list[8].int32_value = top_wing_id;
                        m_field_list[9].int32_value = top_wing_level;
                        serialize_stream(stream);
                }

                /// <summary>
                /// Reads back in the same index order Serialize writes, so slot 6 fills career and
                /// slot 9 fills top_wing_level.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        role_id = tmp_proto.int64_value;
                        tmp_proto = m_field_list[1];
                        label = tmp_proto.int32_value;
                        tmp_proto = m_field_list[2];
                        weapon = tmp_proto.int32_value;
                        tmp_proto = m_field_list[3];
                        clothes = tmp_proto.int32_value;
                        tmp_proto = m_field_list[4];
                        fashion_weapon = tmp_proto.int32_value;
                        tmp_proto = m_field_list[5];
                        fashion_clothes = tmp_proto.int32_value;
                        tmp_proto = m_field_list[6];
                        career = tmp_proto.int32_value;
                        tmp_proto = m_field_list[7];
                        sex = tmp_proto.int32_value;
                        tmp_proto = m_field_list[8];
                        top_wing_id = tmp_proto.int32_value;
                        tmp_proto = m_field_list[9];
                        top_wing_level = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Single int64 member, role_id, in slot 0 with code 0x02.
        /// </summary>
        public class Proto11402401 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public long role_id;

                public Proto11402401() : base()
                {
                        m_field_size = 1;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x02;
                        tmp_proto.int64_value = 0;
                        role_id = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto11402401", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int64_value = role_id;
                        serialize_stream(stream);
                }

                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        role_id = tmp_proto.int64_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// The slots carry different kinds: slot 0 is 0x01 with int32_value for respone_type, and
        /// slot 1 is 0x02 with int64_value for role_id.
        /// </summary>
        public class Proto11402402 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public int respone_type;
                public long role_id;

                public Proto11402402() : base()
                {
                        m_field_size = 2;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        respone_type = 0;
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x02;
                        tmp_proto.int64_value = 0;
                        role_id = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto11402402", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int32_value = respone_type;
                        m_field_list[1].int64_value = role_id;
                        serialize_stream(stream);
                }

                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        respone_type = tmp_proto.int32_value;
                        tmp_proto = m_field_list[1];
                        role_id = tmp_proto.int64_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Three int32 members in slots 0 to 2: item_id, pack_index and item_amount.
        /// </summary>
        public class Proto11402403 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public int item_id;
                public int pack_index;
                public int item_amount;

                public Proto11402403() : base()
                {
                        m_field_size = 3;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        item_id = 0;
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        pack_index = 0;
                        tmp_proto = m_field_list[2];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        item_amount = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto11402403", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int32_value = item_id;
                        m_field_list[1].int32_value = pack_index;
                        m_field_list[2].int32_value = item_amount;
                        serialize_stream(stream);
                }

                /// <summary>
                /// A stream that sets only item_id leaves pack_index and item_amount at the zeros
                /// from reset.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        item_id = tmp_proto.int32_value;
                        tmp_proto = m_field_list[1];
                        pack_index = tmp_proto.int32_value;
                        tmp_proto = m_field_list[2];
                        item_amount = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Same three int32 members in the same slots as Proto11402403. The two classes differ only
        /// in their name and in the pool key their Dispose passes.
        /// </summary>
        public class Proto11402404 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public int item_id;
                public int pack_index;
                public int item_amount;

                public Proto11402404() : base()
                {
                        m_field_size = 3;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        item_id = 0;
                        tmp_proto = m_field_list[1];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        pack_index = 0;
                        tmp_proto = m_field_list[2];
                        tmp_proto.field_type = 0x01;
                        tmp_proto.int32_value = 0;
                        item_amount = 0;
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto11402404", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].int32_value = item_id;
                        m_field_list[1].int32_value = pack_index;
                        m_field_list[2].int32_value = item_amount;
                        serialize_stream(stream);
                }

                /// <summary>
                /// Copies slots 0 to 2 into item_id, pack_index and item_amount, matching
                /// Serialize's order.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        tmp_proto = m_field_list[0];
                        item_id = tmp_proto.int32_value;
                        tmp_proto = m_field_list[1];
                        pack_index = tmp_proto.int32_value;
                        tmp_proto = m_field_list[2];
                        item_amount = tmp_proto.int32_value;
                }
        }
}

namespace Proto
{
        /// <summary>
        /// Single list of ProtoItem in slot 0, named item_list, with the same dispose-on-reset and
        /// transfer-on-read handling as the other ProtoItem lists.
        /// </summary>
        public class Proto51402403 : ProtoMessage, System.IDisposable, IObjectInPool
        {
                public List<ProtoItem> item_list = new List<ProtoItem>();

                public Proto51402403() : base()
                {
                        m_field_size = 1;
                        init_fields();
                        reset();
                }

                public void reset()
                {
                        ProtoField tmp_proto = m_field_list[0];
                        tmp_proto.field_type = 0x6C;
                        tmp_proto.field_type_name = "ProtoItem";
                        // Example: three items held from a previous read are each disposed, then
                        // the list is emptied, so a reused instance does not carry them into the
                        // next message.
                        if (item_list != null && item_list.Count > 0) {
                                for(int i=0; i<item_list.Count; i++) {
                                        item_list[i].Dispose();
                                }
                                item_list.Clear();
                        }
                        if (tmp_proto.object_value == null) {
                                tmp_proto.object_value = item_list;
                        } else {
                                IList tmp_obj_list = (tmp_proto.object_value as IList);
                                tmp_obj_list.Clear();
                        }
                }

                public void Dispose()
                {
                        ProtoFactory.Instance().recycle_instance("Proto51402403", this);
                }

                public override void Serialize(ProtoWriterStream stream)
                {
                        m_field_list[0].object_value = item_list;
                        serialize_stream(stream);
                }

                /// <summary>
                /// The slot's list is detached and its items appended to item_list. A null or
                /// non-list slot value skips the copy, and item_list stays empty from reset.
                /// </summary>
                public override void Deserialize(ProtoReaderStream stream)
                {
                        reset();
                        unserialize_stream(stream);
                        ProtoField tmp_proto = null;
                        IList tmp_value_list = null;
                        tmp_proto = m_field_list[0];
                        tmp_value_list = (tmp_proto.object_value as IList);
                        tmp_proto.object_value = null;
                        if (tmp_value_list != null)
                        {
                                for (int i = 0; i < tmp_value_list.Count; ++i) {
                                        item_list.Add(tmp_value_list[i] as ProtoItem);
                                }
                                tmp_value_list.Clear();
                        }
                }
        }
}
