/*
 * Defines pooled message types that mirror their public fields onto an indexed list of ProtoField
 * slots inherited from ProtoMessage, so the base serialize_stream and unserialize_stream work on
 * the slots. Each type follows the same cycle: the constructor sets the slot count, builds the
 * slots and calls reset; Serialize copies the public fields into the slots and then writes;
 * Deserialize resets, reads, then copies the slots back into the fields. The slot index and type
 * code for each field must agree across reset, Serialize and Deserialize. Dispose hands the
 * instance back to the ProtoFactory pool under its class name. List elements are disposed whenever
 * their owner is reset, and ProtoSuppressBuff disposes its nested coordinate when it is read
 * again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto {
  /// <summary>
  /// Twelve slots. Slot 0 holds role_id as a 64-bit value (type code 2, int64_value). Slots 1 and 2
  /// hold role_name and server as strings (code 7, string_value). Slots 3 to 11 hold the remaining
  /// ints (code 1, int32_value) in declaration order.
  /// </summary>
  public class ProtoLadderRank : ProtoMessage, IDisposable, IObjectInPool {
    public long role_id;
    /// <summary>
    /// Starts as an empty string rather than null, and reset restores the empty string on both the
    /// field and its slot.
    /// </summary>
    public string role_name = "";
    public string server = "";
    public int server_id;
    public int carrer;
    public int rank;
    public int score;
    public int lvl;
    public int sub_lvl;
    public int join;
    public int win;
    public int win_rate;

    public ProtoLadderRank () {
      // Assigned before init_fields. reset runs right after and indexes slots 0 to 11, so the slot
      // list must hold twelve entries by then.
      m_field_size = 12;
      init_fields ();
      // In this class the type codes are assigned only in reset, so the slots get their types here
      // and not in the field declarations.
      reset ();
    }

    /// <summary>
    /// Puts the instance back to its zero state. Each public field and its slot value are zeroed or
    /// emptied, and each slot's type code is set to match the value member that Serialize and
    /// Deserialize use for it. A pooled object that is reused therefore starts clean.
    /// </summary>
    public void reset () {
      ProtoField field = m_field_list [0];
      role_id = 0;
      field.field_type = 2;
      field.int64_value = 0;

      field = m_field_list [1];
      role_name = "";
      field.field_type = 7;
      field.string_value = "";

      field = m_field_list [2];
      server = "";
      field.field_type = 7;
      field.string_value = "";

      field = m_field_list [3];
      server_id = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [4];
      carrer = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [5];
      rank = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [6];
      score = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [7];
      lvl = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [8];
      sub_lvl = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [9];
      join = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [10];
      win = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [11];
      win_rate = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    /// <summary>
    /// Returns this object to the factory pool keyed by the string "ProtoLadderRank". The key is a
    /// literal equal to the class name, not derived from the type, so renaming the class means
    /// editing this string as well. The same pattern repeats in every class below.
    /// </summary>
    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoLadderRank", this);
    }

    /// <summary>
    /// Pushes the current field values into their slots, in slot order, before handing the stream
    /// to the base serializer. A field changed after this call is not reflected in the slots until
    /// Serialize runs again.
    /// </summary>
    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int64_value = role_id;
      m_field_list [1].string_value = role_name;
      m_field_list [2].string_value = server;
      m_field_list [3].int32_value = server_id;
      m_field_list [4].int32_value = carrer;
      m_field_list [5].int32_value = rank;
      m_field_list [6].int32_value = score;
      m_field_list [7].int32_value = lvl;
      m_field_list [8].int32_value = sub_lvl;
      m_field_list [9].int32_value = join;
      m_field_list [10].int32_value = win;
      m_field_list [11].int32_value = win_rate;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      // reset runs first. Any slot that the read leaves unset then yields zero or an empty string,
      // instead of a value left over from the instance's previous use.
      reset ();
      unserialize_stream (stream);
      // After the read, each slot is copied back into the field that Serialize took it from, at
      // the same index. Example: slot 5 feeds rank, exactly as rank fed slot 5 on the way out.
      ProtoField field = null;

      field = m_field_list [0];
      role_id = field.int64_value;

      field = m_field_list [1];
      role_name = field.string_value;

      field = m_field_list [2];
      server = field.string_value;

      field = m_field_list [3];
      server_id = field.int32_value;

      field = m_field_list [4];
      carrer = field.int32_value;

      field = m_field_list [5];
      rank = field.int32_value;

      field = m_field_list [6];
      score = field.int32_value;

      field = m_field_list [7];
      lvl = field.int32_value;

      field = m_field_list [8];
      sub_lvl = field.int32_value;

      field = m_field_list [9];
      join = field.int32_value;

      field = m_field_list [10];
      win = field.int32_value;

      field = m_field_list [11];
      win_rate = field.int32_value;
    }
  }

  /// <summary>
  /// Holds two ints and, in slot 2, a list of ProtoItem. Type code 108 marks the list slot and is
  /// paired with field_type_name naming the element class.
  /// </summary>
  public class ProtoLadderAward : ProtoMessage, IDisposable, IObjectInPool {
    public int status;
    public int honor;
    /// <summary>
    /// The list object is created once with the instance and is never reassigned. reset and
    /// Deserialize empty and refill it in place.
    /// </summary>
    public List<ProtoItem> awards = new List<ProtoItem> ();

    public ProtoLadderAward () {
      m_field_size = 3;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      status = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [1];
      honor = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [2];
      // Unlike the scalar slots, this one carries an element type name besides the code, and its
      // value lives in object_value.
      field.field_type = 108;
      field.field_type_name = "ProtoItem";
      // Each item is disposed back to the pool before the list is cleared, so callers must not
      // keep references to award items across reset or Deserialize. With an empty list the loop is
      // skipped.
      if (awards != null && awards.Count > 0) {
        for (int i = 0; i < awards.Count; ++i) {
          awards [i].Dispose ();
        }
        awards.Clear ();
      }
      // When the slot is empty, at first construction or after Deserialize nulled it, the slot is
      // bound to the awards list itself; otherwise whatever list it holds is emptied. Example:
      // right after Serialize the slot already points at awards, which was just cleared above, so
      // Clear runs on that same empty list.
      if (field.object_value == null) {
        field.object_value = awards;
      } else {
        (field.object_value as IList).Clear ();
      }
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoLadderAward", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int32_value = status;
      m_field_list [1].int32_value = honor;
      // Rebinds the slot to awards on every call, because Deserialize leaves the slot null.
      m_field_list [2].object_value = awards;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;
      // Receives the list object that the read left in slot 2.
      IList temp_list = null;

      field = m_field_list [0];
      status = field.int32_value;

      field = m_field_list [1];
      honor = field.int32_value;

      field = m_field_list [2];
      // Takes that list and detaches it from the slot, so the next reset binds the slot back to
      // awards. Its entries are appended to awards, and any entry that is not a ProtoItem is
      // appended as null through the as cast. If the slot holds no list, awards stays empty as
      // reset left it.
      temp_list = field.object_value as IList;
      field.object_value = null;
      if (temp_list != null) {
        for (int i = 0; i < temp_list.Count; ++i) {
         awards.Add (temp_list [i] as ProtoItem);
        }
        // The read list is emptied once its entries are moved, so the items are held through
        // awards and no longer through that list.
        temp_list.Clear ();
      }
    }
  }

  /// <summary>
  /// Nine scalar slots: result at 0, role_id as a 64-bit value at 1, role_name as a string at 2,
  /// and six ints at 3 to 8.
  /// </summary>
  public class ProtoLadderFightResult : ProtoMessage, IDisposable, IObjectInPool {
    public int result;
    public long role_id;
    public string role_name = "";
    public int lvl;
    public int sub_lvl;
    public int force;
    public int blood;
    public int score;
    public int honor;

    public ProtoLadderFightResult () {
      // Nine slots, indexed 0 to 8 in reset, Serialize and Deserialize. Adding a field means
      // raising this count and adding the same index in all three methods.
      m_field_size = 9;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      result = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [1];
      role_id = 0;
      field.field_type = 2;
      field.int64_value = 0;

      field = m_field_list [2];
      role_name = "";
      field.field_type = 7;
      field.string_value = "";

      field = m_field_list [3];
      lvl = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [4];
      sub_lvl = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [5];
      force = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [6];
      blood = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [7];
      score = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [8];
      honor = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoLadderFightResult", this);
    }

    /// <summary>
    /// Slot 1 takes int64_value and slot 2 takes string_value; every other slot uses int32_value.
    /// </summary>
    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int32_value = result;
      m_field_list [1].int64_value = role_id;
      m_field_list [2].string_value = role_name;
      m_field_list [3].int32_value = lvl;
      m_field_list [4].int32_value = sub_lvl;
      m_field_list [5].int32_value = force;
      m_field_list [6].int32_value = blood;
      m_field_list [7].int32_value = score;
      m_field_list [8].int32_value = honor;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      // Clears fields and slots before the read, so nothing from an earlier fight result carries
      // over into an unset slot.
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;

      field = m_field_list [0];
      result = field.int32_value;

      field = m_field_list [1];
      role_id = field.int64_value;

      field = m_field_list [2];
      role_name = field.string_value;

      field = m_field_list [3];
      lvl = field.int32_value;

      field = m_field_list [4];
      sub_lvl = field.int32_value;

      field = m_field_list [5];
      force = field.int32_value;

      field = m_field_list [6];
      blood = field.int32_value;

      field = m_field_list [7];
      score = field.int32_value;

      field = m_field_list [8];
      honor = field.int32_value;
    }
  }

  /// <summary>
  /// Three int slots (code 1) for index, id and bind, in that order, with no list or nested
  /// message.
  /// </summary>
  public class ClothInsertInfo : ProtoMessage, IDisposable, IObjectInPool {
    public int index;
    public int id;
    public int bind;

    public ClothInsertInfo () {
      m_field_size = 3;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      index = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [1];
      id = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [2];
      bind = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ClothInsertInfo", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int32_value = index;
      m_field_list [1].int32_value = id;
      m_field_list [2].int32_value = bind;

      serialize_stream (stream);
    }

    /// <summary>
    /// The read values replace the zeros that reset just wrote, slot by slot.
    /// </summary>
    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;

      field = m_field_list [0];
      index = field.int32_value;

      field = m_field_list [1];
      id = field.int32_value;

      field = m_field_list [2];
      bind = field.int32_value;
    }
  }

  /// <summary>
  /// The list sits in the middle at slot 1, between raffle_id at 0 and the two status ints at 2 and
  /// 3. reset, Serialize and Deserialize all keep this slot order.
  /// </summary>
  public class ProtoScratchTicket : ProtoMessage, IDisposable, IObjectInPool {
    public int raffle_id;
    public List<ProtoItem> awards = new List<ProtoItem> ();
    public int raffle_status;
    public int open_raffle_status;

    public ProtoScratchTicket () {
      m_field_size = 4;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      raffle_id = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [1];
      field.field_type = 108;
      field.field_type_name = "ProtoItem";
      // Items in awards go back to the pool before the list is emptied, so references held
      // elsewhere become stale after reset.
      if (awards != null && awards.Count > 0) {
        for (int i = 0; i < awards.Count; ++i) {
          awards [i].Dispose ();
        }
        awards.Clear ();
      }
      // Binds the slot to awards if it is empty, otherwise empties the list it holds. After
      // Deserialize the slot is null, so this branch rebinds it.
      if (field.object_value == null) {
        field.object_value = awards;
      } else {
        (field.object_value as IList).Clear ();
      }

      field = m_field_list [2];
      raffle_status = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [3];
      open_raffle_status = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoScratchTicket", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int32_value = raffle_id;
      // The list slot is rebound here; slots 2 and 3 are written after it, so field indexes and
      // slot indexes stay aligned.
      m_field_list [1].object_value = awards;
      m_field_list [2].int32_value = raffle_status;
      m_field_list [3].int32_value = open_raffle_status;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;
      IList temp_list = null;

      field = m_field_list [0];
      raffle_id = field.int32_value;

      field = m_field_list [1];
      // Moves the read ProtoItem entries into awards and nulls the slot. Entries of another type
      // are added as null by the as cast.
      temp_list = field.object_value as IList;
      field.object_value = null;
      if (temp_list != null) {
        for (int i = 0; i < temp_list.Count; ++i) {
         awards.Add (temp_list [i] as ProtoItem);
        }
        temp_list.Clear ();
      }

      field = m_field_list [2];
      raffle_status = field.int32_value;

      field = m_field_list [3];
      open_raffle_status = field.int32_value;
    }
  }

  /// <summary>
  /// Six slots: role_id (64-bit) at 0, role_name (string) at 1, then carrer, sex, lvl and sub_lvl
  /// as ints at 2 to 5.
  /// </summary>
  public class ProtoladderRole : ProtoMessage, IDisposable, IObjectInPool {
    public long role_id;
    public string role_name = "";
    public int carrer;
    public int sex;
    public int lvl;
    public int sub_lvl;

    public ProtoladderRole () {
      m_field_size = 6;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      role_id = 0;
      field.field_type = 2;
      field.int64_value = 0;

      field = m_field_list [1];
      role_name = "";
      field.field_type = 7;
      field.string_value = "";

      field = m_field_list [2];
      carrer = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [3];
      sex = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [4];
      lvl = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [5];
      sub_lvl = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      // The pool key spells the class name exactly, including its lower-case l.
      ProtoFactory.Instance ().recycle_instance ("ProtoladderRole", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int64_value = role_id;
      m_field_list [1].string_value = role_name;
      m_field_list [2].int32_value = carrer;
      m_field_list [3].int32_value = sex;
      m_field_list [4].int32_value = lvl;
      m_field_list [5].int32_value = sub_lvl;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;

      field = m_field_list [0];
      role_id = field.int64_value;

      field = m_field_list [1];
      role_name = field.string_value;

      field = m_field_list [2];
      carrer = field.int32_value;

      field = m_field_list [3];
      sex = field.int32_value;

      field = m_field_list [4];
      lvl = field.int32_value;

      field = m_field_list [5];
      sub_lvl = field.int32_value;
    }
  }

  /// <summary>
  /// Nine slots. Unlike ProtoLadderRank, the 64-bit role_id sits at slot 2, after index and status,
  /// so slot 2 uses int64_value while its neighbours use int32_value.
  /// </summary>
  public class ProtoLadderHistory : ProtoMessage, IDisposable, IObjectInPool {
    public int index;
    public int status;
    public long role_id;
    public int rank;
    public int lvl;
    public int sub_lvl;
    public int score;
    public int join_times;
    public int rate;

    public ProtoLadderHistory () {
      m_field_size = 9;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      index = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [1];
      status = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [2];
      role_id = 0;
      // Type code 2 goes with int64_value; marking this slot as code 1 would not match the long
      // that Serialize writes into it.
      field.field_type = 2;
      field.int64_value = 0;

      field = m_field_list [3];
      rank = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [4];
      lvl = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [5];
      sub_lvl = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [6];
      score = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [7];
      join_times = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [8];
      rate = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoLadderHistory", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int32_value = index;
      m_field_list [1].int32_value = status;
      m_field_list [2].int64_value = role_id;
      m_field_list [3].int32_value = rank;
      m_field_list [4].int32_value = lvl;
      m_field_list [5].int32_value = sub_lvl;
      m_field_list [6].int32_value = score;
      m_field_list [7].int32_value = join_times;
      m_field_list [8].int32_value = rate;

      serialize_stream (stream);
    }

    /// <summary>
    /// Reads back in slot order; role_id comes from int64_value at slot 2, and every other field
    /// from int32_value.
    /// </summary>
    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;

      field = m_field_list [0];
      index = field.int32_value;

      field = m_field_list [1];
      status = field.int32_value;

      field = m_field_list [2];
      role_id = field.int64_value;

      field = m_field_list [3];
      rank = field.int32_value;

      field = m_field_list [4];
      lvl = field.int32_value;

      field = m_field_list [5];
      sub_lvl = field.int32_value;

      field = m_field_list [6];
      score = field.int32_value;

      field = m_field_list [7];
      join_times = field.int32_value;

      field = m_field_list [8];
      rate = field.int32_value;
    }
  }

  /// <summary>
  /// Five slots. rate at slot 3 is a double, carried in double_value under type code 6, while the
  /// other four are ints.
  /// </summary>
  public class ProtoScratchIteminfo : ProtoMessage, IDisposable, IObjectInPool {
    public int id;
    public int amount;
    public int bind;
    public double rate;
    public int brocast;

    public ProtoScratchIteminfo () {
      m_field_size = 5;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      id = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [1];
      amount = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [2];
      bind = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [3];
      // The integer literal 0 converts to 0.0 for the double field; the slot's double_value is
      // zeroed the same way.
      rate = 0;
      field.field_type = 6;
      field.double_value = 0;

      field = m_field_list [4];
      brocast = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoScratchIteminfo", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int32_value = id;
      m_field_list [1].int32_value = amount;
      m_field_list [2].int32_value = bind;
      // Only slot 3 writes double_value; the other slots write int32_value.
      m_field_list [3].double_value = rate;
      m_field_list [4].int32_value = brocast;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;

      field = m_field_list [0];
      id = field.int32_value;

      field = m_field_list [1];
      amount = field.int32_value;

      field = m_field_list [2];
      bind = field.int32_value;

      field = m_field_list [3];
      rate = field.double_value;

      field = m_field_list [4];
      brocast = field.int32_value;
    }
  }

  /// <summary>
  /// Five slots with a nested ProtoCoord in slot 2 under type code 8, a single message object
  /// rather than a list.
  /// </summary>
  public class ProtoSuppressBuff : ProtoMessage, IDisposable, IObjectInPool {
    public int id;
    public int type;
    /// <summary>
    /// Field initializers run before the constructor body, so a pooled ProtoCoord already exists
    /// when the constructor calls reset, which then resets it in place instead of creating another.
    /// </summary>
    public ProtoCoord location = (ProtoFactory.Instance ().create_instance ("ProtoCoord") as ProtoCoord);
    public int height;
    public int width;

    public ProtoSuppressBuff () {
      m_field_size = 5;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      id = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [1];
      type = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [2];
      field.field_type = 8;
      field.field_type_name = "ProtoCoord";
      // An existing location is reset and kept. A null one, as Deserialize can leave it, is
      // replaced with a fresh pooled instance. Either way the slot is then pointed at it.
      if (location != null) {
        location.reset ();
      } else {
        location = (ProtoFactory.Instance ().create_instance ("ProtoCoord") as ProtoCoord);
      }
      field.object_value = location;

      field = m_field_list [3];
      height = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [4];
      width = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoSuppressBuff", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int32_value = id;
      m_field_list [1].int32_value = type;
      // Rebinds the slot on each call, since Deserialize sets it to null after taking the object.
      m_field_list [2].object_value = location;
      m_field_list [3].int32_value = height;
      m_field_list [4].int32_value = width;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;

      field = m_field_list [0];
      id = field.int32_value;

      field = m_field_list [1];
      type = field.int32_value;

      field = m_field_list [2];
      // The current location, which reset just cleared, goes back to the pool before being
      // replaced by the object that the read left in the slot. If that object is missing or is not
      // a ProtoCoord, location becomes null until the next reset creates one.
      if (location != null) {
        location.Dispose ();
      }
      location = field.object_value as ProtoCoord;
      // Once the slot is cleared, the read coordinate is reached only through location until
      // Serialize or reset binds the slot again.
      field.object_value = null;

      field = m_field_list [3];
      height = field.int32_value;

      field = m_field_list [4];
      width = field.int32_value;
    }
  }

  /// <summary>
  /// Two ints in slots 0 and 1 and, in slot 2, a list of ProtoMoneyLuckRate, the message defined
  /// next.
  /// </summary>
  public class ProtoMoneyLuckAct : ProtoMessage, IDisposable, IObjectInPool {
    public int cost;
    public int vip_type;
    public List<ProtoMoneyLuckRate> rate_info = new List<ProtoMoneyLuckRate> ();

    public ProtoMoneyLuckAct () {
      m_field_size = 3;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      cost = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [1];
      vip_type = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [2];
      field.field_type = 108;
      field.field_type_name = "ProtoMoneyLuckRate";
      if (rate_info != null && rate_info.Count > 0) {
        for (int i = 0; i < rate_info.Count; ++i) {
          // Each rate entry is returned to the pool before the list is cleared, so entries taken
          // from rate_info are not valid after reset or Deserialize.
          rate_info [i].Dispose ();
        }
        rate_info.Clear ();
      }
      // On the first reset, and after each Deserialize, the slot is empty and is bound to
      // rate_info; otherwise the list already in the slot is emptied.
      if (field.object_value == null) {
        field.object_value = rate_info;
      } else {
        (field.object_value as IList).Clear ();
      }
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoMoneyLuckAct", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int32_value = cost;
      m_field_list [1].int32_value = vip_type;
      // The slot is pointed at the same rate_info list, not a copy.
      m_field_list [2].object_value = rate_info;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;
      IList temp_list = null;

      field = m_field_list [0];
      cost = field.int32_value;

      field = m_field_list [1];
      vip_type = field.int32_value;

      field = m_field_list [2];
      // Takes the read list out of slot 2, appends its entries to rate_info (non-matching entries
      // become null), then empties it.
      temp_list = field.object_value as IList;
      field.object_value = null;
      if (temp_list != null) {
        for (int i = 0; i < temp_list.Count; ++i) {
         rate_info.Add (temp_list [i] as ProtoMoneyLuckRate);
        }
        temp_list.Clear ();
      }
    }
  }

  /// <summary>
  /// Three slots: a double rate (code 6, double_value) and two ints, begin and end. Nothing here
  /// checks that begin does not exceed end.
  /// </summary>
  public class ProtoMoneyLuckRate : ProtoMessage, IDisposable, IObjectInPool {
    public double rate;
    public int begin;
    public int end;

    public ProtoMoneyLuckRate () {
      m_field_size = 3;
      init_fields ();
      reset ();
    }

    /// <summary>
    /// rate uses double_value, so this slot's type must stay 6 for Serialize and Deserialize to
    /// line up with it.
    /// </summary>
    public void reset () {
      ProtoField field = m_field_list [0];
      rate = 0;
      field.field_type = 6;
      field.double_value = 0;

      field = m_field_list [1];
      begin = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [2];
      end = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoMoneyLuckRate", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].double_value = rate;
      m_field_list [1].int32_value = begin;
      m_field_list [2].int32_value = end;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;

      field = m_field_list [0];
      rate = field.double_value;

      field = m_field_list [1];
      begin = field.int32_value;

      field = m_field_list [2];
      end = field.int32_value;
    }
  }

  /// <summary>
  /// Three slots: role_id as a 64-bit value, name as a string, and count as an int.
  /// </summary>
  public class ProtoMoneyLuckRecord : ProtoMessage, IDisposable, IObjectInPool {
    public long role_id;
    public string name = "";
    public int count;

    public ProtoMoneyLuckRecord () {
      m_field_size = 3;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      role_id = 0;
      field.field_type = 2;
      field.int64_value = 0;

      field = m_field_list [1];
      name = "";
      field.field_type = 7;
      field.string_value = "";

      field = m_field_list [2];
      count = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoMoneyLuckRecord", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int64_value = role_id;
      m_field_list [1].string_value = name;
      m_field_list [2].int32_value = count;

      serialize_stream (stream);
    }

    /// <summary>
    /// reset first clears name to empty, so an unset string slot yields "" rather than the previous
    /// record's name.
    /// </summary>
    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;

      field = m_field_list [0];
      role_id = field.int64_value;

      field = m_field_list [1];
      name = field.string_value;

      field = m_field_list [2];
      count = field.int32_value;
    }
  }

  /// <summary>
  /// Four slots. bind_beast is the only 64-bit value, at slot 0, followed by three ints.
  /// </summary>
  public class ProtoBeastEvolve : ProtoMessage, IDisposable, IObjectInPool {
    public long bind_beast;
    public int lvl;
    public int type;
    public int degree;

    public ProtoBeastEvolve () {
      m_field_size = 4;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      bind_beast = 0;
      field.field_type = 2;
      field.int64_value = 0;

      field = m_field_list [1];
      lvl = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [2];
      type = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [3];
      degree = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoBeastEvolve", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      // bind_beast is a long, so it goes through int64_value, unlike the three int fields after
      // it.
      m_field_list [0].int64_value = bind_beast;
      m_field_list [1].int32_value = lvl;
      m_field_list [2].int32_value = type;
      m_field_list [3].int32_value = degree;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;

      field = m_field_list [0];
      bind_beast = field.int64_value;

      field = m_field_list [1];
      lvl = field.int32_value;

      field = m_field_list [2];
      type = field.int32_value;

      field = m_field_list [3];
      degree = field.int32_value;
    }
  }

  /// <summary>
  /// Three int slots in the order scene_id, current_progress, total_progress. No relation between
  /// the two progress values is enforced here.
  /// </summary>
  public class ProtoSceneTaskProgress : ProtoMessage, IDisposable, IObjectInPool {
    public int scene_id;
    public int current_progress;
    public int total_progress;

    public ProtoSceneTaskProgress () {
      m_field_size = 3;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      scene_id = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [1];
      current_progress = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [2];
      total_progress = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoSceneTaskProgress", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int32_value = scene_id;
      m_field_list [1].int32_value = current_progress;
      m_field_list [2].int32_value = total_progress;

      serialize_stream (stream);
    }

    /// <summary>
    /// Copies the three slots back in the order Serialize filled them.
    /// </summary>
    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;

      field = m_field_list [0];
      scene_id = field.int32_value;

      field = m_field_list [1];
      current_progress = field.int32_value;

      field = m_field_list [2];
      total_progress = field.int32_value;
    }
  }

  /// <summary>
  /// Four int slots: grid, item_id, amount and bind. This class is the element type of
  /// ProtoCrazyWorldCircle's list, and disposing that list returns these items to the pool.
  /// </summary>
  public class ProtoCrazyWorldItem : ProtoMessage, IDisposable, IObjectInPool {
    public int grid;
    public int item_id;
    public int amount;
    public int bind;

    public ProtoCrazyWorldItem () {
      m_field_size = 4;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      grid = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [1];
      item_id = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [2];
      amount = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [3];
      bind = 0;
      field.field_type = 1;
      field.int32_value = 0;
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoCrazyWorldItem", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int32_value = grid;
      m_field_list [1].int32_value = item_id;
      m_field_list [2].int32_value = amount;
      m_field_list [3].int32_value = bind;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;

      field = m_field_list [0];
      grid = field.int32_value;

      field = m_field_list [1];
      item_id = field.int32_value;

      field = m_field_list [2];
      amount = field.int32_value;

      field = m_field_list [3];
      bind = field.int32_value;
    }
  }

  /// <summary>
  /// Pairs circle_num in slot 0 with a list of ProtoCrazyWorldItem in slot 1, whose element type is
  /// given by field_type_name.
  /// </summary>
  public class ProtoCrazyWorldCircle : ProtoMessage, IDisposable, IObjectInPool {
    public int circle_num;
    public List<ProtoCrazyWorldItem> crazy_item_list = new List<ProtoCrazyWorldItem> ();

    public ProtoCrazyWorldCircle () {
      m_field_size = 2;
      init_fields ();
      reset ();
    }

    public void reset () {
      ProtoField field = m_field_list [0];
      circle_num = 0;
      field.field_type = 1;
      field.int32_value = 0;

      field = m_field_list [1];
      field.field_type = 108;
      field.field_type_name = "ProtoCrazyWorldItem";
      // Each item goes back to the pool before the list is cleared; with no items the loop is
      // skipped.
      if (crazy_item_list != null && crazy_item_list.Count > 0) {
        for (int i = 0; i < crazy_item_list.Count; ++i) {
          crazy_item_list [i].Dispose ();
        }
        crazy_item_list.Clear ();
      }
      // Binds the slot to crazy_item_list when it is empty, which is the case after construction
      // starts and after each Deserialize; otherwise the list it holds is emptied.
      if (field.object_value == null) {
        field.object_value = crazy_item_list;
      } else {
        (field.object_value as IList).Clear ();
      }
    }

    public void Dispose () {
      ProtoFactory.Instance ().recycle_instance ("ProtoCrazyWorldCircle", this);
    }

    override public void Serialize (ProtoWriterStream stream) {
      m_field_list [0].int32_value = circle_num;
      // Points slot 1 back at crazy_item_list, since Deserialize leaves that slot null.
      m_field_list [1].object_value = crazy_item_list;

      serialize_stream (stream);
    }

    override public void Deserialize (ProtoReaderStream stream) {
      reset ();
      unserialize_stream (stream);
      ProtoField field = null;
      IList temp_list = null;

      field = m_field_list [0];
      circle_num = field.int32_value;

      field = m_field_list [1];
      // Detaches the read list from slot 1 so the next reset rebinds the slot to crazy_item_list.
      // Its entries are appended, with any non-ProtoCrazyWorldItem entry added as null.
      temp_list = field.object_value as IList;
      field.object_value = null;
      if (temp_list != null) {
        for (int i = 0; i < temp_list.Count; ++i) {
         crazy_item_list.Add (temp_list [i] as ProtoCrazyWorldItem);
        }
        // Empties the read list after the move, leaving the items reachable through
        // crazy_item_list.
        temp_list.Clear ();
      }
    }
  }
}
