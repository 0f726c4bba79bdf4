/*
 * Defines message classes that keep their values twice: once in public fields, and once in an
 * inherited slot list, m_field_list, whose slot count is fixed in the constructor before
 * init_fields and reset run. Serialize copies the fields into the slots by index and hands off to
 * serialize_stream. Deserialize calls reset, lets unserialize_stream fill the slots, then copies
 * the slots back into the fields. Three classes carry a list slot of nested messages, which reset
 * disposes. Dispose passes any instance to ProtoFactory's recycle_instance under its class name.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  /// <summary>
  /// Fourteen values, one of them a list of ProtoPairObj entries. Slot i of m_field_list matches
  /// the i-th field declared below, from item_pos at slot 0 to morale at slot 13, and reset,
  /// Serialize and Deserialize all rely on that pairing.
  /// </summary>
  public class ProtoShopItem : ProtoMessage, IDisposable, IObjectInPool
  {
    public int item_pos = 0;
    public int item_id = 0;
    public int item_type = 0;
    public int bind_status = 0;
    public int money_type = 0;
    public int cur_money = 0;
    /// <summary>
    /// Owned by this object: reset disposes every entry before clearing the list, so a caller must
    /// not keep entries it still needs across a reset or a Deserialize. Slot 6 shares this same
    /// list reference except between Deserialize and the next reset or Serialize.
    /// </summary>
    public List<ProtoPairObj> need_item = new List<ProtoPairObj>();
    public int ai_script_score = 0;
    public int exploit = 0;
    public int buyed_amount = 0;
    public int total_amount = 0;
    public int reputation = 0;
    public int honor = 0;
    public int morale = 0;

    public ProtoShopItem()
    {
      // Fixed slot count. reset and Serialize index slots 0 to 13, fourteen in all, so this number
      // must change together with any field that is added or removed.
      m_field_size = 14;

      // init_fields runs before reset, so m_field_list exists by the time reset writes type codes
      // and default values into it.
      init_fields();
      reset();
    }

    /// <summary>
    /// Returns every slot and its mirrored field to the default and stamps each slot with its type
    /// code. Code 1 is paired with int32_value, which covers every slot except 6. Slot 6 gets code
    /// 108 together with an element type name and a list object instead of a scalar.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      // The type code is rewritten on each reset, not only at construction, so a slot's code
      // always matches the accessor used for it below.
      field.field_type = 1;
      field.int32_value = 0;
      this.item_pos = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.item_id = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.item_type = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.bind_status = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.money_type = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.cur_money = 0;
      field = m_field_list[6];
      field.field_type = 108;
      // The element type name travels with code 108 on list slots. ProtoFashionInfo uses the same
      // name for its notify_map slot.
      field.field_type_name = "ProtoPairObj";
      // Disposes each nested entry first, so each one is handed to ProtoFactory, and only then
      // empties the list. A null or empty list skips this step.
      if (need_item != null && need_item.Count > 0)
      {
        for (int i = 0; i < need_item.Count; i++)
        {
          need_item[i].Dispose();
        }
        need_item.Clear();
      }
      // After a Deserialize this slot holds null, so it is pointed back at need_item here.
      // Otherwise the list it holds, normally need_item as set here or by Serialize, is just
      // cleared.
      if (field.object_value == null)
      {
        field.object_value = this.need_item;
      }
      else
      {
        ((IList)field.object_value).Clear();
      }
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      this.ai_script_score = 0;
      field = m_field_list[8];
      field.field_type = 1;
      field.int32_value = 0;
      this.exploit = 0;
      field = m_field_list[9];
      field.field_type = 1;
      field.int32_value = 0;
      this.buyed_amount = 0;
      field = m_field_list[10];
      field.field_type = 1;
      field.int32_value = 0;
      this.total_amount = 0;
      field = m_field_list[11];
      field.field_type = 1;
      field.int32_value = 0;
      this.reputation = 0;
      field = m_field_list[12];
      field.field_type = 1;
      field.int32_value = 0;
      this.honor = 0;
      field = m_field_list[13];
      field.field_type = 1;
      field.int32_value = 0;
      this.morale = 0;
    }

    /// <summary>
    /// Hands this object to the shared factory's recycle_instance under the name ProtoShopItem.
    /// Nothing is cleared here, so the need_item entries are disposed only when reset next runs.
    /// </summary>
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoShopItem>("ProtoShopItem", this);
    }

    /// <summary>
    /// Copies each public field into its slot in index order, then lets the inherited
    /// serialize_stream write the slots. Slot 6 is re-pointed at need_item on every call because
    /// Deserialize leaves it null; without that line the slot would still be null after a read.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.item_pos;
      m_field_list[1].int32_value = this.item_id;
      m_field_list[2].int32_value = this.item_type;
      m_field_list[3].int32_value = this.bind_status;
      m_field_list[4].int32_value = this.money_type;
      m_field_list[5].int32_value = this.cur_money;
      m_field_list[6].object_value = this.need_item;
      m_field_list[7].int32_value = this.ai_script_score;
      m_field_list[8].int32_value = this.exploit;
      m_field_list[9].int32_value = this.buyed_amount;
      m_field_list[10].int32_value = this.total_amount;
      m_field_list[11].int32_value = this.reputation;
      m_field_list[12].int32_value = this.honor;
      m_field_list[13].int32_value = this.morale;

      this.serialize_stream(stream);
    }

    /// <summary>
    /// reset must come first. It disposes the previous need_item entries and re-attaches the list
    /// to slot 6 before unserialize_stream fills the slots. After that, each slot value is copied
    /// back into its field.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      IList field_object = null;
      field = m_field_list[0];
      this.item_pos = field.int32_value;
      field = m_field_list[1];
      this.item_id = field.int32_value;
      field = m_field_list[2];
      this.item_type = field.int32_value;
      field = m_field_list[3];
      this.bind_status = field.int32_value;
      field = m_field_list[4];
      this.money_type = field.int32_value;
      field = m_field_list[5];
      this.cur_money = field.int32_value;
      field = m_field_list[6];
      // Takes whatever IList slot 6 holds after the read and detaches it from the slot. Each
      // element is appended to need_item with an as-cast, so an element that is not a ProtoPairObj
      // arrives as null. The source list is then emptied. Example: a read that leaves two pairs
      // gives need_item two entries and leaves slot 6 null until the next reset or Serialize.
      field_object = field.object_value as IList;
      field.object_value = null;
      if (field_object != null)
      {
        for (int i = 0; i < field_object.Count; i++)
        {
          this.need_item.Add(field_object[i] as ProtoPairObj);
        }
        field_object.Clear();
      }
      field = m_field_list[7];
      this.ai_script_score = field.int32_value;
      field = m_field_list[8];
      this.exploit = field.int32_value;
      field = m_field_list[9];
      this.buyed_amount = field.int32_value;
      field = m_field_list[10];
      this.total_amount = field.int32_value;
      field = m_field_list[11];
      this.reputation = field.int32_value;
      field = m_field_list[12];
      this.honor = field.int32_value;
      field = m_field_list[13];
      this.morale = field.int32_value;
    }
  }

  /// <summary>
  /// Two-integer message used as the element type of ProtoShopItem.need_item and
  /// ProtoFashionInfo.notify_map. Slot 0 mirrors obj_id and slot 1 mirrors obj_value.
  /// </summary>
  public class ProtoPairObj : ProtoMessage, IDisposable, IObjectInPool
  {
    public int obj_id = 0;
    public int obj_value = 0;

    public ProtoPairObj()
    {
      // Two slots, matching the indexes 0 and 1 used by reset, Serialize and Deserialize.
      m_field_size = 2;

      init_fields();
      reset();
    }

    /// <summary>
    /// Stamps both slots with code 1 and zeroes them along with the fields. There is no nested data
    /// to dispose.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.obj_id = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.obj_value = 0;
    }

    /// <summary>
    /// Passes the object to ProtoFactory's recycle_instance. The reset methods of ProtoShopItem and
    /// ProtoFashionInfo call this for each entry they drop.
    /// </summary>
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoPairObj>("ProtoPairObj", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.obj_id;
      m_field_list[1].int32_value = this.obj_value;

      this.serialize_stream(stream);
    }

    /// <summary>
    /// Clears to defaults first, so a slot that unserialize_stream leaves untouched reads back as 0
    /// rather than a value from earlier use.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.obj_id = field.int32_value;
      field = m_field_list[1];
      this.obj_value = field.int32_value;
    }
  }

  /// <summary>
  /// Nine-slot message mixing three slot kinds. Slot 0 is code 2 with int64_value, slot 3 is code 7
  /// with string_value, and the rest are code 1 with int32_value.
  /// </summary>
  public class ProtoBaseBeastInfo : ProtoMessage, IDisposable, IObjectInPool
  {
    /// <summary>
    /// Stored and read through int64_value, so its full long range passes through the slot. Routing
    /// it through int32_value would lose the upper bits.
    /// </summary>
    public long beast_id = 0;
    public int beast_sort = 0;
    public int beast_growth = 0;
    public string beast_name = "";
    public int action_state = 0;
    public int beast_force = 0;
    public int ability = 0;
    public int guard = 0;
    public int evolve_lvl = 0;

    public ProtoBaseBeastInfo()
    {
      m_field_size = 9;

      init_fields();
      reset();
    }

    /// <summary>
    /// Each slot's code is set alongside its value so the code and the accessor used by Serialize
    /// and Deserialize stay paired: 2 with int64_value, 7 with string_value and 1 with int32_value.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0;
      this.beast_id = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.beast_sort = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.beast_growth = 0;
      field = m_field_list[3];
      field.field_type = 7;
      // Strings default to empty rather than null, both in the slot and in beast_name.
      field.string_value = "";
      this.beast_name = "";
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.action_state = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.beast_force = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      this.ability = 0;
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      this.guard = 0;
      field = m_field_list[8];
      field.field_type = 1;
      field.int32_value = 0;
      this.evolve_lvl = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoBaseBeastInfo>("ProtoBaseBeastInfo", this);
    }

    /// <summary>
    /// Writes every field, including beast_name, into its slot as it stands. A beast_name set to
    /// null by a caller reaches the slot as null.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int64_value = this.beast_id;
      m_field_list[1].int32_value = this.beast_sort;
      m_field_list[2].int32_value = this.beast_growth;
      m_field_list[3].string_value = this.beast_name;
      m_field_list[4].int32_value = this.action_state;
      m_field_list[5].int32_value = this.beast_force;
      m_field_list[6].int32_value = this.ability;
      m_field_list[7].int32_value = this.guard;
      m_field_list[8].int32_value = this.evolve_lvl;

      this.serialize_stream(stream);
    }

    /// <summary>
    /// Copies run in slot-index order after reset and unserialize_stream. beast_name takes the
    /// slot's string_value reference directly.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.beast_id = field.int64_value;
      field = m_field_list[1];
      this.beast_sort = field.int32_value;
      field = m_field_list[2];
      this.beast_growth = field.int32_value;
      field = m_field_list[3];
      this.beast_name = field.string_value;
      field = m_field_list[4];
      this.action_state = field.int32_value;
      field = m_field_list[5];
      this.beast_force = field.int32_value;
      field = m_field_list[6];
      this.ability = field.int32_value;
      field = m_field_list[7];
      this.guard = field.int32_value;
      field = m_field_list[8];
      this.evolve_lvl = field.int32_value;
    }
  }

  /// <summary>
  /// Ten integer slots, indices 0 to 9, running from skill_id to lvl. Every slot uses code 1.
  /// </summary>
  public class ProtoBeastSkill : ProtoMessage, IDisposable, IObjectInPool
  {
    public int skill_id = 0;
    public int skill_level = 0;
    public int cur_exp = 0;
    public int cool_time = 0;
    public int skill_index = 0;
    public int lock_state = 0;
    public int quality = 0;
    public int transform = 0;
    public int type = 0;
    public int lvl = 0;

    public ProtoBeastSkill()
    {
      // Ten slots, matching indices 0 to 9 below.
      m_field_size = 10;

      init_fields();
      reset();
    }

    /// <summary>
    /// Ten identical zeroing steps. A new field needs a step here, a line in Serialize and one in
    /// Deserialize at the same index, and a larger m_field_size.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.skill_id = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.skill_level = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.cur_exp = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.cool_time = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.skill_index = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.lock_state = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      this.quality = 0;
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      this.transform = 0;
      field = m_field_list[8];
      field.field_type = 1;
      field.int32_value = 0;
      this.type = 0;
      field = m_field_list[9];
      field.field_type = 1;
      field.int32_value = 0;
      this.lvl = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoBeastSkill>("ProtoBeastSkill", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.skill_id;
      m_field_list[1].int32_value = this.skill_level;
      m_field_list[2].int32_value = this.cur_exp;
      m_field_list[3].int32_value = this.cool_time;
      m_field_list[4].int32_value = this.skill_index;
      m_field_list[5].int32_value = this.lock_state;
      m_field_list[6].int32_value = this.quality;
      m_field_list[7].int32_value = this.transform;
      m_field_list[8].int32_value = this.type;
      m_field_list[9].int32_value = this.lvl;

      this.serialize_stream(stream);
    }

    /// <summary>
    /// Same order as every Deserialize here: reset, then unserialize_stream, then one slot-to-field
    /// copy per index.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.skill_id = field.int32_value;
      field = m_field_list[1];
      this.skill_level = field.int32_value;
      field = m_field_list[2];
      this.cur_exp = field.int32_value;
      field = m_field_list[3];
      this.cool_time = field.int32_value;
      field = m_field_list[4];
      this.skill_index = field.int32_value;
      field = m_field_list[5];
      this.lock_state = field.int32_value;
      field = m_field_list[6];
      this.quality = field.int32_value;
      field = m_field_list[7];
      this.transform = field.int32_value;
      field = m_field_list[8];
      this.type = field.int32_value;
      field = m_field_list[9];
      this.lvl = field.int32_value;
    }
  }

  /// <summary>
  /// Three integer slots mirroring id, level and rate, in that order.
  /// </summary>
  public class ProtoSevenShine : ProtoMessage, IDisposable, IObjectInPool
  {
    public int id = 0;
    public int level = 0;
    public int rate = 0;

    public ProtoSevenShine()
    {
      // Three slots, indices 0 to 2.
      m_field_size = 3;

      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.id = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.level = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.rate = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoSevenShine>("ProtoSevenShine", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.id;
      m_field_list[1].int32_value = this.level;
      m_field_list[2].int32_value = this.rate;

      this.serialize_stream(stream);
    }

    /// <summary>
    /// Because reset runs first, a slot left unwritten by the read yields 0 in its field.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.id = field.int32_value;
      field = m_field_list[1];
      this.level = field.int32_value;
      field = m_field_list[2];
      this.rate = field.int32_value;
    }
  }

  /// <summary>
  /// Six integer slots. This is the element type carried in ProtoMagicalInfo.magical_list.
  /// </summary>
  public class ProtoMagicalRecord : ProtoMessage, IDisposable, IObjectInPool
  {
    public int attr_type = 0;
    public int is_locked = 0;
    /// <summary>
    /// An ordinary data value sent in slot 2, not a slot position.
    /// </summary>
    public int index = 0;
    public int color = 0;
    /// <summary>
    /// An ordinary data value sent in slot 4; max_value follows it in slot 5.
    /// </summary>
    public int value = 0;
    public int max_value = 0;

    public ProtoMagicalRecord()
    {
      // Six slots, indices 0 to 5.
      m_field_size = 6;

      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.attr_type = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.is_locked = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.index = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.color = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.value = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.max_value = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoMagicalRecord>("ProtoMagicalRecord", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.attr_type;
      m_field_list[1].int32_value = this.is_locked;
      m_field_list[2].int32_value = this.index;
      m_field_list[3].int32_value = this.color;
      m_field_list[4].int32_value = this.value;
      m_field_list[5].int32_value = this.max_value;

      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.attr_type = field.int32_value;
      field = m_field_list[1];
      this.is_locked = field.int32_value;
      field = m_field_list[2];
      this.index = field.int32_value;
      field = m_field_list[3];
      this.color = field.int32_value;
      field = m_field_list[4];
      this.value = field.int32_value;
      field = m_field_list[5];
      this.max_value = field.int32_value;
    }
  }

  /// <summary>
  /// One-slot message whose only content is a list of ProtoMagicalRecord. It follows the same
  /// attach, detach and dispose cycle as need_item in ProtoShopItem.
  /// </summary>
  public class ProtoMagicalInfo : ProtoMessage, IDisposable, IObjectInPool
  {
    /// <summary>
    /// Owned entries: reset disposes each one, and slot 0 shares this reference except after a
    /// Deserialize.
    /// </summary>
    public List<ProtoMagicalRecord> magical_list = new List<ProtoMagicalRecord>();

    public ProtoMagicalInfo()
    {
      m_field_size = 1;

      init_fields();
      reset();
    }

    /// <summary>
    /// Slot 0 gets code 108 with the element name ProtoMagicalRecord. Example: with three records
    /// in magical_list, all three are disposed and the list is cleared. If a prior Deserialize left
    /// slot 0 null, it is pointed back at magical_list; otherwise its list is cleared.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 108;
      field.field_type_name = "ProtoMagicalRecord";
      if (magical_list != null && magical_list.Count > 0)
      {
        for (int i = 0; i < magical_list.Count; i++)
        {
          magical_list[i].Dispose();
        }
        magical_list.Clear();
      }
      if (field.object_value == null)
      {
        field.object_value = this.magical_list;
      }
      else
      {
        ((IList)field.object_value).Clear();
      }
    }

    /// <summary>
    /// Recycles only this container. The records go back to the factory when reset disposes them,
    /// not here.
    /// </summary>
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoMagicalInfo>("ProtoMagicalInfo", this);
    }

    /// <summary>
    /// Re-attaching magical_list is the only copy step. It restores the slot after Deserialize has
    /// set it to null.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value = this.magical_list;

      this.serialize_stream(stream);
    }

    /// <summary>
    /// After the read, slot 0's list is detached and its elements are moved into magical_list with
    /// an as-cast. An empty or absent list leaves magical_list empty, since reset has already
    /// cleared it.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      IList field_object = null;
      field = m_field_list[0];
      field_object = field.object_value as IList;
      field.object_value = null;
      if (field_object != null)
      {
        for (int i = 0; i < field_object.Count; i++)
        {
          this.magical_list.Add(field_object[i] as ProtoMagicalRecord);
        }
        field_object.Clear();
      }
    }
  }

  /// <summary>
  /// Six integer slots, from combine_flag at slot 0 to combined_exp at slot 5.
  /// </summary>
  public class ProtoSkillCombine : ProtoMessage, IDisposable, IObjectInPool
  {
    public int combine_flag = 0;
    /// <summary>
    /// from_index and to_index are plain data values sent in slots 1 and 2, not positions in
    /// m_field_list.
    /// </summary>
    public int from_index = 0;
    public int to_index = 0;
    public int combine_skill = 0;
    public int combined_skill = 0;
    public int combined_exp = 0;

    public ProtoSkillCombine()
    {
      m_field_size = 6;

      init_fields();
      reset();
    }

    /// <summary>
    /// Zeroes all six slots and fields and stamps each slot with code 1.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.combine_flag = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.from_index = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.to_index = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.combine_skill = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.combined_skill = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.combined_exp = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoSkillCombine>("ProtoSkillCombine", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.combine_flag;
      m_field_list[1].int32_value = this.from_index;
      m_field_list[2].int32_value = this.to_index;
      m_field_list[3].int32_value = this.combine_skill;
      m_field_list[4].int32_value = this.combined_skill;
      m_field_list[5].int32_value = this.combined_exp;

      this.serialize_stream(stream);
    }

    /// <summary>
    /// Copies slots 0 to 5 back into the fields in declaration order once reset and the read are
    /// done.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.combine_flag = field.int32_value;
      field = m_field_list[1];
      this.from_index = field.int32_value;
      field = m_field_list[2];
      this.to_index = field.int32_value;
      field = m_field_list[3];
      this.combine_skill = field.int32_value;
      field = m_field_list[4];
      this.combined_skill = field.int32_value;
      field = m_field_list[5];
      this.combined_exp = field.int32_value;
    }
  }

  /// <summary>
  /// Three integer slots. use_tick and expire_tick are 32-bit here, while ProtoFashionInfo carries
  /// fields with the same names as 64-bit values, so a long above int.MaxValue from there does not
  /// fit here.
  /// </summary>
  public class ProtoFashion : ProtoMessage, IDisposable, IObjectInPool
  {
    public int use_type = 0;
    public int use_tick = 0;
    public int expire_tick = 0;

    public ProtoFashion()
    {
      // Three slots, indices 0 to 2.
      m_field_size = 3;

      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.use_type = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.use_tick = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.expire_tick = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoFashion>("ProtoFashion", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.use_type;
      m_field_list[1].int32_value = this.use_tick;
      m_field_list[2].int32_value = this.expire_tick;

      this.serialize_stream(stream);
    }

    /// <summary>
    /// Reset before reading, then copy slots 0 to 2 into use_type, use_tick and expire_tick.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.use_type = field.int32_value;
      field = m_field_list[1];
      this.use_tick = field.int32_value;
      field = m_field_list[2];
      this.expire_tick = field.int32_value;
    }
  }

  /// <summary>
  /// Seven slots. Slots 0, 1, 5 and 6 are code 1, slots 2 and 3 are code 2 with int64_value, and
  /// slot 4 is a ProtoPairObj list handled like need_item.
  /// </summary>
  public class ProtoFashionInfo : ProtoMessage, IDisposable, IObjectInPool
  {
    public int use_type = 0;
    public int left_sec = 0;
    public long use_tick = 0;
    public long expire_tick = 0;
    /// <summary>
    /// Owned by this object: reset disposes every entry. Slot 4 shares this reference until
    /// Deserialize detaches it.
    /// </summary>
    public List<ProtoPairObj> notify_map = new List<ProtoPairObj>();
    public int is_in_use = 0;
    public int vip_type = 0;

    public ProtoFashionInfo()
    {
      // Seven slots, indices 0 to 6.
      m_field_size = 7;

      init_fields();
      reset();
    }

    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.use_type = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.left_sec = 0;
      field = m_field_list[2];
      field.field_type = 2;
      field.int64_value = 0;
      this.use_tick = 0;
      field = m_field_list[3];
      field.field_type = 2;
      field.int64_value = 0;
      this.expire_tick = 0;
      field = m_field_list[4];
      field.field_type = 108;
      field.field_type_name = "ProtoPairObj";
      // Entries are disposed before Clear so each one is handed to ProtoFactory; clearing alone
      // would drop them without that step.
      if (notify_map != null && notify_map.Count > 0)
      {
        for (int i = 0; i < notify_map.Count; i++)
        {
          notify_map[i].Dispose();
        }
        notify_map.Clear();
      }
      // A slot nulled by Deserialize is re-linked to notify_map. Otherwise the list the slot holds
      // is cleared.
      if (field.object_value == null)
      {
        field.object_value = this.notify_map;
      }
      else
      {
        ((IList)field.object_value).Clear();
      }
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.is_in_use = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      this.vip_type = 0;
    }

    /// <summary>
    /// Recycles this object only. notify_map entries are disposed when reset runs.
    /// </summary>
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoFashionInfo>("ProtoFashionInfo", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.use_type;
      m_field_list[1].int32_value = this.left_sec;
      m_field_list[2].int64_value = this.use_tick;
      m_field_list[3].int64_value = this.expire_tick;
      // Restores the link between slot 4 and notify_map, which Deserialize breaks.
      m_field_list[4].object_value = this.notify_map;
      m_field_list[5].int32_value = this.is_in_use;
      m_field_list[6].int32_value = this.vip_type;

      this.serialize_stream(stream);
    }

    /// <summary>
    /// Slots 2 and 3 are read through int64_value to match the code 2 that reset gives them.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      IList field_object = null;
      field = m_field_list[0];
      this.use_type = field.int32_value;
      field = m_field_list[1];
      this.left_sec = field.int32_value;
      field = m_field_list[2];
      this.use_tick = field.int64_value;
      field = m_field_list[3];
      this.expire_tick = field.int64_value;
      field = m_field_list[4];
      // Moves the read entries into notify_map with an as-cast. The slot is left null and the
      // source list is emptied. Example: a read that yields one pair leaves notify_map with one
      // entry and slot 4 null.
      field_object = field.object_value as IList;
      field.object_value = null;
      if (field_object != null)
      {
        for (int i = 0; i < field_object.Count; i++)
        {
          this.notify_map.Add(field_object[i] as ProtoPairObj);
        }
        field_object.Clear();
      }
      field = m_field_list[5];
      this.is_in_use = field.int32_value;
      field = m_field_list[6];
      this.vip_type = field.int32_value;
    }
  }

  /// <summary>
  /// Nine slots. Two are 64-bit: league_index at slot 1 and leader_id at slot 8. Two are strings:
  /// league_name at slot 2 and league_leader at slot 6. The rest are 32-bit.
  /// </summary>
  public class ProtoLeagueItem : ProtoMessage, IDisposable, IObjectInPool
  {
    public int rank_index = 0;
    /// <summary>
    /// A long carried through int64_value, unlike rank_index, which uses a 32-bit slot.
    /// </summary>
    public long league_index = 0;
    public string league_name = "";
    public int league_lvl = 0;
    public int current_count = 0;
    public int league_force = 0;
    public string league_leader = "";
    public int apply_flag = 0;
    public long leader_id = 0;

    public ProtoLeagueItem()
    {
      m_field_size = 9;

      init_fields();
      reset();
    }

    /// <summary>
    /// Slots 1 and 8 get code 2, and slots 2 and 6 get code 7 with an empty string. All others get
    /// code 1.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 1;
      field.int32_value = 0;
      this.rank_index = 0;
      field = m_field_list[1];
      field.field_type = 2;
      field.int64_value = 0;
      this.league_index = 0;
      field = m_field_list[2];
      field.field_type = 7;
      field.string_value = "";
      this.league_name = "";
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.league_lvl = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.current_count = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.league_force = 0;
      field = m_field_list[6];
      field.field_type = 7;
      field.string_value = "";
      this.league_leader = "";
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      this.apply_flag = 0;
      field = m_field_list[8];
      field.field_type = 2;
      field.int64_value = 0;
      this.leader_id = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoLeagueItem>("ProtoLeagueItem", this);
    }

    /// <summary>
    /// Each field is copied through the accessor matching its slot's code. Using the wrong
    /// accessor, for example int32_value for slot 8, would leave the slot's int64_value stale.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value = this.rank_index;
      m_field_list[1].int64_value = this.league_index;
      m_field_list[2].string_value = this.league_name;
      m_field_list[3].int32_value = this.league_lvl;
      m_field_list[4].int32_value = this.current_count;
      m_field_list[5].int32_value = this.league_force;
      m_field_list[6].string_value = this.league_leader;
      m_field_list[7].int32_value = this.apply_flag;
      m_field_list[8].int64_value = this.leader_id;

      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.rank_index = field.int32_value;
      field = m_field_list[1];
      this.league_index = field.int64_value;
      field = m_field_list[2];
      this.league_name = field.string_value;
      field = m_field_list[3];
      this.league_lvl = field.int32_value;
      field = m_field_list[4];
      this.current_count = field.int32_value;
      field = m_field_list[5];
      this.league_force = field.int32_value;
      field = m_field_list[6];
      this.league_leader = field.string_value;
      field = m_field_list[7];
      this.apply_flag = field.int32_value;
      field = m_field_list[8];
      this.leader_id = field.int64_value;
    }
  }

  /// <summary>
  /// Eight slots: role_index is 64-bit at slot 0, role_name is a string at slot 1, and six 32-bit
  /// values follow.
  /// </summary>
  public class ProtoLeagueMember : ProtoMessage, IDisposable, IObjectInPool
  {
    public long role_index = 0;
    public string role_name = "";
    public int league_pos = 0;
    public int role_lvl = 0;
    public int role_force = 0;
    public int cur_contri = 0;
    public int total_contri = 0;
    public int left_time = 0;

    public ProtoLeagueMember()
    {
      m_field_size = 8;

      init_fields();
      reset();
    }

    /// <summary>
    /// Slot 0 gets code 2 and slot 1 gets code 7. Slots 2 to 7 get code 1.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0;
      this.role_index = 0;
      field = m_field_list[1];
      field.field_type = 7;
      field.string_value = "";
      this.role_name = "";
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.league_pos = 0;
      field = m_field_list[3];
      field.field_type = 1;
      field.int32_value = 0;
      this.role_lvl = 0;
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.role_force = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.cur_contri = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      this.total_contri = 0;
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      this.left_time = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoLeagueMember>("ProtoLeagueMember", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int64_value = this.role_index;
      m_field_list[1].string_value = this.role_name;
      m_field_list[2].int32_value = this.league_pos;
      m_field_list[3].int32_value = this.role_lvl;
      m_field_list[4].int32_value = this.role_force;
      m_field_list[5].int32_value = this.cur_contri;
      m_field_list[6].int32_value = this.total_contri;
      m_field_list[7].int32_value = this.left_time;

      this.serialize_stream(stream);
    }

    /// <summary>
    /// Copies slots back in index order after reset, so an unwritten role_name reads as empty.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.role_index = field.int64_value;
      field = m_field_list[1];
      this.role_name = field.string_value;
      field = m_field_list[2];
      this.league_pos = field.int32_value;
      field = m_field_list[3];
      this.role_lvl = field.int32_value;
      field = m_field_list[4];
      this.role_force = field.int32_value;
      field = m_field_list[5];
      this.cur_contri = field.int32_value;
      field = m_field_list[6];
      this.total_contri = field.int32_value;
      field = m_field_list[7];
      this.left_time = field.int32_value;
    }
  }

  /// <summary>
  /// Eight slots in a different order from ProtoLeagueMember: role_name sits at slot 3 here, after
  /// vip_type and role_sex, so the two classes do not share slot indexes.
  /// </summary>
  public class ProtoLeagueApply : ProtoMessage, IDisposable, IObjectInPool
  {
    public long role_index = 0;
    public int vip_type = 0;
    public int role_sex = 0;
    public string role_name = "";
    public int role_lvl = 0;
    public int role_career = 0;
    public int role_force = 0;
    public int online_flag = 0;

    public ProtoLeagueApply()
    {
      m_field_size = 8;

      init_fields();
      reset();
    }

    /// <summary>
    /// Slot 0 is code 2 and slot 3 is code 7. Every other slot is code 1.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0;
      this.role_index = 0;
      field = m_field_list[1];
      field.field_type = 1;
      field.int32_value = 0;
      this.vip_type = 0;
      field = m_field_list[2];
      field.field_type = 1;
      field.int32_value = 0;
      this.role_sex = 0;
      field = m_field_list[3];
      field.field_type = 7;
      field.string_value = "";
      this.role_name = "";
      field = m_field_list[4];
      field.field_type = 1;
      field.int32_value = 0;
      this.role_lvl = 0;
      field = m_field_list[5];
      field.field_type = 1;
      field.int32_value = 0;
      this.role_career = 0;
      field = m_field_list[6];
      field.field_type = 1;
      field.int32_value = 0;
      this.role_force = 0;
      field = m_field_list[7];
      field.field_type = 1;
      field.int32_value = 0;
      this.online_flag = 0;
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoLeagueApply>("ProtoLeagueApply", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int64_value = this.role_index;
      m_field_list[1].int32_value = this.vip_type;
      m_field_list[2].int32_value = this.role_sex;
      m_field_list[3].string_value = this.role_name;
      m_field_list[4].int32_value = this.role_lvl;
      m_field_list[5].int32_value = this.role_career;
      m_field_list[6].int32_value = this.role_force;
      m_field_list[7].int32_value = this.online_flag;

      this.serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.role_index = field.int64_value;
      field = m_field_list[1];
      this.vip_type = field.int32_value;
      field = m_field_list[2];
      this.role_sex = field.int32_value;
      field = m_field_list[3];
      this.role_name = field.string_value;
      field = m_field_list[4];
      this.role_lvl = field.int32_value;
      field = m_field_list[5];
      this.role_career = field.int32_value;
      field = m_field_list[6];
      this.role_force = field.int32_value;
      field = m_field_list[7];
      this.online_flag = field.int32_value;
    }
  }

  /// <summary>
  /// Two slots: log_tick through int64_value at slot 0, and log_content through string_value at
  /// slot 1.
  /// </summary>
  public class ProtoLeagueLog : ProtoMessage, IDisposable, IObjectInPool
  {
    public long log_tick = 0;
    public string log_content = "";

    public ProtoLeagueLog()
    {
      m_field_size = 2;

      init_fields();
      reset();
    }

    /// <summary>
    /// Zeroes the 64-bit slot and empties the string slot, with their fields.
    /// </summary>
    public void reset()
    {
      ProtoField field = null;
      field = m_field_list[0];
      field.field_type = 2;
      field.int64_value = 0;
      this.log_tick = 0;
      field = m_field_list[1];
      field.field_type = 7;
      field.string_value = "";
      this.log_content = "";
    }

    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoLeagueLog>("ProtoLeagueLog", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int64_value = this.log_tick;
      m_field_list[1].string_value = this.log_content;

      this.serialize_stream(stream);
    }

    /// <summary>
    /// Both values come straight from the slots after reset, so a string slot untouched by the read
    /// leaves log_content empty.
    /// </summary>
    public override void Deserialize(ProtoReaderStream stream)
    {
      this.reset();
      this.unserialize_stream(stream);
      ProtoField field = null;
      field = m_field_list[0];
      this.log_tick = field.int64_value;
      field = m_field_list[1];
      this.log_content = field.string_value;
    }
  }
}
