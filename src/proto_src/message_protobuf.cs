/*
 * Defines pooled message classes, each mapping a few public members onto indexed ProtoField slots
 * in m_field_list that the base serializer reads and writes. Every class runs the same cycle. The
 * constructor sets m_field_size, calls init_fields and then reset. Serialize copies the members
 * into the slots and then calls serialize_stream. Deserialize calls reset, lets unserialize_stream
 * fill the slots, and copies the slot values back into the members. List members share a reference
 * with their slot's object_value, and reset disposes their elements. Dispose hands the instance to
 * ProtoFactory's recycle_instance under the class name.
 */
namespace Proto
{
  /// <summary>
  /// Carries one int32 value and a list of ProtoPairObj. Slot 0 holds fight_force and slot 1 holds
  /// the list.
  /// </summary>
  public class Proto81400604:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int fight_force;
    /// <summary>
    /// reset disposes the elements of this list, and Deserialize refills it from the slot's list.
    /// Any entries a caller adds are therefore disposed at the next reset or Deserialize.
    /// </summary>
    public System.Collections.Generic.List<ProtoPairObj> prop_map=new System.Collections.Generic.List<ProtoPairObj>();
    public Proto81400604()
    {
      // This is set before init_fields because every later access indexes m_field_list at 0 and 1.
      // Adding a member means raising this count and adding a matching slot in reset, Serialize
      // and Deserialize.
      m_field_size=2;
      init_fields();
      // reset runs last so the slots built by init_fields get their type codes before any
      // Serialize or Deserialize.
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      // Throughout this file, type code 1 is paired with int32_value. Serialize and Deserialize
      // use only that member for such slots.
      field.field_type=1;
      field.int32_value=0;
      fight_force=0;
      field=m_field_list[1];
      // Code 108 together with field_type_name marks a slot whose object_value is a list of the
      // named message type. The name is written again on every reset.
      field.field_type=108;
      field.field_type_name="ProtoPairObj";
      // Each element is disposed before the list is cleared. With a null or empty list nothing is
      // disposed and the Clear is skipped.
      if(prop_map!=null&&prop_map.Count>0)
      {
        for(int i=0;i<prop_map.Count;i++)
        {
          prop_map[i].Dispose();
        }
        prop_map.Clear();
      }
      // After construction or a Deserialize, the slot's object_value is null, so it is pointed at
      // prop_map. After a Serialize it already refers to prop_map, so the Clear below empties a
      // list that the loop above has already emptied.
      if(field.object_value==null)
      {
        field.object_value=prop_map;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
    }
    /// <summary>
    /// Passes this instance and its class name to recycle_instance. It does not call reset, so
    /// members keep their values until the next reset or Deserialize.
    /// </summary>
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto81400604>("Proto81400604",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      // Members reach the slots only here. A change made after Serialize is not seen by
      // serialize_stream until Serialize runs again.
      m_field_list[0].int32_value=fight_force;
      // The slot gets the list by reference, so serialize_stream sees prop_map's contents as they
      // are at this call.
      m_field_list[1].object_value=prop_map;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      // reset first disposes the previous entries and zeroes every member. Any slot that
      // unserialize_stream leaves unchanged therefore reads back as 0, the empty string or an
      // empty list.
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      System.Collections.IList list;
      field=m_field_list[0];
      fight_force=field.int32_value;
      field=m_field_list[1];
      // The list left by unserialize_stream is taken out of the slot, and the slot is nulled. The
      // next reset then points the slot back at prop_map instead of clearing this list.
      list=field.object_value as System.Collections.IList;
      field.object_value=null;
      if(list!=null)
      {
        for(int i=0;i<list.Count;i++)
        {
          // The as cast turns an element of another type into a null entry rather than throwing.
          // For example, three ProtoPairObj entries in the slot's list leave prop_map with three
          // entries and the source list empty.
          prop_map.Add(list[i] as ProtoPairObj);
        }
        // After this Clear, the copied elements are referenced only from prop_map.
        list.Clear();
      }
    }
  }
  /// <summary>
  /// A single int32 slot holding fashion_id. It follows the common cycle with no list handling.
  /// </summary>
  public class Proto10100025:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int fashion_id;
    public Proto10100025()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      fashion_id=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10100025>("Proto10100025",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=fashion_id;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      fashion_id=field.int32_value;
    }
  }
  /// <summary>
  /// Four int32 slots in declaration order: slot 0 is fashion_id, 1 is pkg_type, 2 is pkg_index and
  /// 3 is fashion_part.
  /// </summary>
  public class Proto50100025:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int fashion_id;
    public int pkg_type;
    public int pkg_index;
    public int fashion_part;
    public Proto50100025()
    {
      m_field_size=4;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      fashion_id=0;
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      pkg_type=0;
      field=m_field_list[2];
      field.field_type=1;
      field.int32_value=0;
      pkg_index=0;
      field=m_field_list[3];
      field.field_type=1;
      field.int32_value=0;
      fashion_part=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50100025>("Proto50100025",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      // Indices here must match reset and Deserialize. Swapping two indices in only one method
      // would move values between members on a round trip.
      m_field_list[0].int32_value=fashion_id;
      m_field_list[1].int32_value=pkg_type;
      m_field_list[2].int32_value=pkg_index;
      m_field_list[3].int32_value=fashion_part;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      fashion_id=field.int32_value;
      field=m_field_list[1];
      pkg_type=field.int32_value;
      field=m_field_list[2];
      pkg_index=field.int32_value;
      field=m_field_list[3];
      fashion_part=field.int32_value;
    }
  }
  /// <summary>
  /// A single string slot carrying acti_code.
  /// </summary>
  public class Proto11401431:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public string acti_code="";
    public Proto11401431()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      // Type code 7 is paired with string_value. Both the slot and the member are reset to the
      // empty string rather than null.
      field.field_type=7;
      field.string_value="";
      acti_code="";
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto11401431>("Proto11401431",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].string_value=acti_code;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      // The member takes whatever string_value the slot holds after unserialize_stream. If the
      // stream did not assign it, that is the empty string set by reset.
      acti_code=field.string_value;
    }
  }
  /// <summary>
  /// Mixes an int32 slot for gift_sort (slot 0) and a string slot for gift_name (slot 1).
  /// </summary>
  public class Proto51401431:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int gift_sort;
    public string gift_name="";
    public Proto51401431()
    {
      m_field_size=2;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      gift_sort=0;
      // Slot 1 is reset as a string slot, so Serialize and Deserialize exchange gift_name through
      // string_value only.
      field=m_field_list[1];
      field.field_type=7;
      field.string_value="";
      gift_name="";
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51401431>("Proto51401431",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=gift_sort;
      m_field_list[1].string_value=gift_name;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      gift_sort=field.int32_value;
      field=m_field_list[1];
      gift_name=field.string_value;
    }
  }
  /// <summary>
  /// Slot order differs from declaration order. replay_amount is declared last but sits in slot 1,
  /// ahead of the three strings in slots 2 to 4.
  /// </summary>
  public class Proto50100901:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int last_record_type;
    public string title="";
    public string content="";
    public string contact="";
    public int replay_amount;
    public Proto50100901()
    {
      m_field_size=5;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      last_record_type=0;
      // Slot 1 belongs to replay_amount even though title is declared next. reset, Serialize and
      // Deserialize all use this placement.
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      replay_amount=0;
      field=m_field_list[2];
      field.field_type=7;
      field.string_value="";
      title="";
      field=m_field_list[3];
      field.field_type=7;
      field.string_value="";
      content="";
      field=m_field_list[4];
      field.field_type=7;
      field.string_value="";
      contact="";
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50100901>("Proto50100901",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=last_record_type;
      // Writes replay_amount to slot 1 before the strings, matching the order reset assigns to the
      // slots.
      m_field_list[1].int32_value=replay_amount;
      m_field_list[2].string_value=title;
      m_field_list[3].string_value=content;
      m_field_list[4].string_value=contact;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      last_record_type=field.int32_value;
      // Slot 1 is read back into replay_amount, keeping the same placement on the way in.
      field=m_field_list[1];
      replay_amount=field.int32_value;
      field=m_field_list[2];
      title=field.string_value;
      field=m_field_list[3];
      content=field.string_value;
      field=m_field_list[4];
      contact=field.string_value;
    }
  }
  /// <summary>
  /// Wraps one list of ProtoCustomerSVCRecord in slot 0, with the same dispose-and-share handling
  /// as the lists above.
  /// </summary>
  public class Proto50100902:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public System.Collections.Generic.List<ProtoCustomerSVCRecord> record_list=new System.Collections.Generic.List<ProtoCustomerSVCRecord>();
    public Proto50100902()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=108;
      field.field_type_name="ProtoCustomerSVCRecord";
      if(record_list!=null&&record_list.Count>0)
      {
        for(int i=0;i<record_list.Count;i++)
        {
          // Dispose is called on each record from the previous message. A caller that kept
          // references to these records after reset holds objects that have already been disposed.
          record_list[i].Dispose();
        }
        record_list.Clear();
      }
      if(field.object_value==null)
      {
        field.object_value=record_list;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50100902>("Proto50100902",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      // The slot is re-pointed at record_list on every Serialize, even if something replaced
      // object_value since reset.
      m_field_list[0].object_value=record_list;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      System.Collections.IList list;
      field=m_field_list[0];
      // Detaching the list and nulling the slot is what makes the next reset re-link the slot to
      // record_list.
      list=field.object_value as System.Collections.IList;
      field.object_value=null;
      if(list!=null)
      {
        for(int i=0;i<list.Count;i++)
        {
          // Elements that are not ProtoCustomerSVCRecord are added as null entries.
          record_list.Add(list[i] as ProtoCustomerSVCRecord);
        }
        list.Clear();
      }
    }
  }
  /// <summary>
  /// Two int32 slots and two string slots, interleaved: slot 0 is is_summit, 1 is title, 2 is
  /// content and 3 is record_type.
  /// </summary>
  public class Proto10100903:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int is_summit;
    public string title="";
    public string content="";
    public int record_type;
    public Proto10100903()
    {
      m_field_size=4;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      is_summit=0;
      field=m_field_list[1];
      field.field_type=7;
      field.string_value="";
      title="";
      field=m_field_list[2];
      field.field_type=7;
      field.string_value="";
      content="";
      field=m_field_list[3];
      field.field_type=1;
      field.int32_value=0;
      record_type=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10100903>("Proto10100903",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=is_summit;
      m_field_list[1].string_value=title;
      m_field_list[2].string_value=content;
      m_field_list[3].int32_value=record_type;
      // All four slots are filled before serialize_stream, so a stale value from an earlier
      // message cannot be written.
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      is_summit=field.int32_value;
      field=m_field_list[1];
      title=field.string_value;
      field=m_field_list[2];
      content=field.string_value;
      field=m_field_list[3];
      record_type=field.int32_value;
    }
  }
  /// <summary>
  /// A single int32 slot holding is_summit, with no list handling.
  /// </summary>
  public class Proto50100903:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int is_summit;
    public Proto50100903()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      is_summit=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50100903>("Proto50100903",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=is_summit;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      is_summit=field.int32_value;
    }
  }
  /// <summary>
  /// A single slot with type code 2 carrying the long record_id.
  /// </summary>
  public class Proto10100904:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public long record_id;
    public Proto10100904()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      // Code 2 slots are read and written through int64_value, so all 64 bits of record_id pass
      // through unchanged.
      field.field_type=2;
      field.int64_value=0;
      record_id=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10100904>("Proto10100904",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int64_value=record_id;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      record_id=field.int64_value;
    }
  }
  /// <summary>
  /// Same layout as Proto10100904, a single int64 record_id, under its own class and recycle name.
  /// </summary>
  public class Proto10100905:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public long record_id;
    public Proto10100905()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=2;
      field.int64_value=0;
      record_id=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10100905>("Proto10100905",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int64_value=record_id;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      record_id=field.int64_value;
    }
  }
  /// <summary>
  /// A single list of ProtoMediaGiftDef in slot 0, handled like the other object lists.
  /// </summary>
  public class Proto51401432:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public System.Collections.Generic.List<ProtoMediaGiftDef> gift_def=new System.Collections.Generic.List<ProtoMediaGiftDef>();
    public Proto51401432()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=108;
      field.field_type_name="ProtoMediaGiftDef";
      if(gift_def!=null&&gift_def.Count>0)
      {
        for(int i=0;i<gift_def.Count;i++)
        {
          // Each gift definition is disposed before the list is emptied, so none of them outlive
          // the message they arrived in.
          gift_def[i].Dispose();
        }
        gift_def.Clear();
      }
      if(field.object_value==null)
      {
        field.object_value=gift_def;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51401432>("Proto51401432",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].object_value=gift_def;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      System.Collections.IList list;
      field=m_field_list[0];
      list=field.object_value as System.Collections.IList;
      field.object_value=null;
      if(list!=null)
      {
        for(int i=0;i<list.Count;i++)
        {
          // A non-ProtoMediaGiftDef element becomes a null entry in gift_def.
          gift_def.Add(list[i] as ProtoMediaGiftDef);
        }
        list.Clear();
      }
    }
  }
  /// <summary>
  /// A single int32 slot holding step.
  /// </summary>
  public class Proto11400337:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int step;
    public Proto11400337()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      step=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto11400337>("Proto11400337",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=step;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      step=field.int32_value;
    }
  }
  /// <summary>
  /// Holds a List&lt;int&gt; in slot 0 under type code 101. Its elements need no Dispose, so reset
  /// only clears them.
  /// </summary>
  public class Proto51400336:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public System.Collections.Generic.List<int> step=new System.Collections.Generic.List<int>();
    public Proto51400336()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=101;
      // Unlike the object lists, step is cleared without a null check and without a dispose loop.
      step.Clear();
      if(field.object_value==null)
      {
        field.object_value=step;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51400336>("Proto51400336",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      // The slot gets the step list by reference, so serialize_stream sees its current contents.
      m_field_list[0].object_value=step;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      // Here the member is replaced by the slot's list instead of being refilled. step becomes
      // whatever list unserialize_stream left, and the as cast gives null if the slot holds
      // anything other than a List<int>.
      step=field.object_value as System.Collections.Generic.List<int>;
      // Nulling the slot means the next reset points it at the list step now refers to.
      field.object_value=null;
    }
  }
  /// <summary>
  /// Five slots of mixed kinds: slot 0 is the title string, 1 is a List&lt;string&gt;, 2 is a list
  /// of ProtoItem, 3 is the int64 start_tick and 4 is the int32 draw_flag. The two lists are
  /// handled differently on Deserialize.
  /// </summary>
  public class Proto50100032:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public string title="";
    public System.Collections.Generic.List<string> content=new System.Collections.Generic.List<string>();
    public System.Collections.Generic.List<ProtoItem> item_set=new System.Collections.Generic.List<ProtoItem>();
    public long start_tick;
    public int draw_flag;
    public Proto50100032()
    {
      m_field_size=5;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=7;
      field.string_value="";
      title="";
      field=m_field_list[1];
      // Code 107 marks the List<string> slot. Like code 101, it carries no element type name, and
      // its elements are only cleared, never disposed.
      field.field_type=107;
      content.Clear();
      if(field.object_value==null)
      {
        field.object_value=content;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      // The ProtoItem list gets the full object-list treatment: a type name, a Dispose for each
      // element, then Clear.
      field=m_field_list[2];
      field.field_type=108;
      field.field_type_name="ProtoItem";
      if(item_set!=null&&item_set.Count>0)
      {
        for(int i=0;i<item_set.Count;i++)
        {
          item_set[i].Dispose();
        }
        item_set.Clear();
      }
      if(field.object_value==null)
      {
        field.object_value=item_set;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      // start_tick uses the int64 slot kind (code 2), while draw_flag below uses int32.
      field=m_field_list[3];
      field.field_type=2;
      field.int64_value=0;
      start_tick=0;
      field=m_field_list[4];
      field.field_type=1;
      field.int32_value=0;
      draw_flag=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50100032>("Proto50100032",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].string_value=title;
      m_field_list[1].object_value=content;
      m_field_list[2].object_value=item_set;
      m_field_list[3].int64_value=start_tick;
      m_field_list[4].int32_value=draw_flag;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      System.Collections.IList list;
      field=m_field_list[0];
      title=field.string_value;
      field=m_field_list[1];
      // content is replaced by the slot's List<string> the same way step is in Proto51400336.
      // item_set below is refilled element by element instead.
      content=field.object_value as System.Collections.Generic.List<string>;
      field.object_value=null;
      field=m_field_list[2];
      // The same local list is used here, and the slot is nulled so reset re-links it to item_set
      // later.
      list=field.object_value as System.Collections.IList;
      field.object_value=null;
      if(list!=null)
      {
        for(int i=0;i<list.Count;i++)
        {
          // Non-ProtoItem elements become null entries in item_set.
          item_set.Add(list[i] as ProtoItem);
        }
        list.Clear();
      }
      field=m_field_list[3];
      start_tick=field.int64_value;
      field=m_field_list[4];
      draw_flag=field.int32_value;
    }
  }
  /// <summary>
  /// Six int32 slots mapped one to one onto members in declaration order.
  /// </summary>
  public class Proto81401405:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int check_in_popup;
    public int notice_popup;
    public int found_flag;
    public int found_num;
    public int seven_login_reward_popup;
    public int limit_act;
    public Proto81401405()
    {
      m_field_size=6;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      check_in_popup=0;
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      notice_popup=0;
      field=m_field_list[2];
      field.field_type=1;
      field.int32_value=0;
      found_flag=0;
      field=m_field_list[3];
      field.field_type=1;
      field.int32_value=0;
      found_num=0;
      field=m_field_list[4];
      field.field_type=1;
      field.int32_value=0;
      seven_login_reward_popup=0;
      field=m_field_list[5];
      field.field_type=1;
      field.int32_value=0;
      limit_act=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto81401405>("Proto81401405",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      // Every member is copied before serialize_stream, so all six slots reflect the members at
      // this moment.
      m_field_list[0].int32_value=check_in_popup;
      m_field_list[1].int32_value=notice_popup;
      m_field_list[2].int32_value=found_flag;
      m_field_list[3].int32_value=found_num;
      m_field_list[4].int32_value=seven_login_reward_popup;
      m_field_list[5].int32_value=limit_act;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      check_in_popup=field.int32_value;
      field=m_field_list[1];
      notice_popup=field.int32_value;
      field=m_field_list[2];
      found_flag=field.int32_value;
      field=m_field_list[3];
      found_num=field.int32_value;
      field=m_field_list[4];
      seven_login_reward_popup=field.int32_value;
      field=m_field_list[5];
      limit_act=field.int32_value;
    }
  }
  /// <summary>
  /// An int32 count in slot 0 and a list of ProtoCustomerSVCRecord in slot 1. The list is handled
  /// like prop_map.
  /// </summary>
  public class Proto80100901:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int unread_amount;
    public System.Collections.Generic.List<ProtoCustomerSVCRecord> replay_set=new System.Collections.Generic.List<ProtoCustomerSVCRecord>();
    public Proto80100901()
    {
      m_field_size=2;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      unread_amount=0;
      field=m_field_list[1];
      field.field_type=108;
      field.field_type_name="ProtoCustomerSVCRecord";
      if(replay_set!=null&&replay_set.Count>0)
      {
        for(int i=0;i<replay_set.Count;i++)
        {
          // Disposes each record left from the last message before replay_set is cleared.
          replay_set[i].Dispose();
        }
        replay_set.Clear();
      }
      if(field.object_value==null)
      {
        field.object_value=replay_set;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto80100901>("Proto80100901",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=unread_amount;
      m_field_list[1].object_value=replay_set;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      System.Collections.IList list;
      field=m_field_list[0];
      unread_amount=field.int32_value;
      field=m_field_list[1];
      // The slot's list is taken and the slot nulled. Its records are moved into replay_set and
      // the source list is emptied.
      list=field.object_value as System.Collections.IList;
      field.object_value=null;
      if(list!=null)
      {
        for(int i=0;i<list.Count;i++)
        {
          replay_set.Add(list[i] as ProtoCustomerSVCRecord);
        }
        list.Clear();
      }
    }
  }
  /// <summary>
  /// A single int32 slot holding has_reward.
  /// </summary>
  public class Proto51401441:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int has_reward;
    public Proto51401441()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      has_reward=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto51401441>("Proto51401441",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=has_reward;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      has_reward=field.int32_value;
    }
  }
  /// <summary>
  /// Twelve slots: eight int32 values in slots 0 to 7, the area_role and area_record lists in slots
  /// 8 and 9, then have_reward and career in slots 10 and 11.
  /// </summary>
  public class Proto50101001:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int rank;
    public int force;
    public int sex;
    public int left_times;
    public int left_cool_time;
    public int anima;
    public int money;
    public int next_time;
    /// <summary>
    /// have_reward is declared before the two lists but stored in slot 10, after them.
    /// </summary>
    public int have_reward;
    public System.Collections.Generic.List<ProtoAreaRole> area_role=new System.Collections.Generic.List<ProtoAreaRole>();
    public System.Collections.Generic.List<ProtoAreaRecord> area_record=new System.Collections.Generic.List<ProtoAreaRecord>();
    public int career;
    public Proto50101001()
    {
      m_field_size=12;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      rank=0;
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      force=0;
      field=m_field_list[2];
      field.field_type=1;
      field.int32_value=0;
      sex=0;
      field=m_field_list[3];
      field.field_type=1;
      field.int32_value=0;
      left_times=0;
      field=m_field_list[4];
      field.field_type=1;
      field.int32_value=0;
      left_cool_time=0;
      field=m_field_list[5];
      field.field_type=1;
      field.int32_value=0;
      anima=0;
      field=m_field_list[6];
      field.field_type=1;
      field.int32_value=0;
      money=0;
      field=m_field_list[7];
      field.field_type=1;
      field.int32_value=0;
      next_time=0;
      field=m_field_list[8];
      field.field_type=108;
      field.field_type_name="ProtoAreaRole";
      // Each list is disposed and cleared independently. Emptying area_role has no effect on
      // area_record.
      if(area_role!=null&&area_role.Count>0)
      {
        for(int i=0;i<area_role.Count;i++)
        {
          area_role[i].Dispose();
        }
        area_role.Clear();
      }
      // Each list slot is linked to its own member list only when its object_value is null, as
      // after construction or a Deserialize.
      if(field.object_value==null)
      {
        field.object_value=area_role;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      field=m_field_list[9];
      field.field_type=108;
      field.field_type_name="ProtoAreaRecord";
      if(area_record!=null&&area_record.Count>0)
      {
        for(int i=0;i<area_record.Count;i++)
        {
          area_record[i].Dispose();
        }
        area_record.Clear();
      }
      if(field.object_value==null)
      {
        field.object_value=area_record;
      }
      else
      {
        (field.object_value as System.Collections.IList).Clear();
      }
      // Slot 10 is have_reward, placed after the list slots regardless of declaration order.
      field=m_field_list[10];
      field.field_type=1;
      field.int32_value=0;
      have_reward=0;
      field=m_field_list[11];
      field.field_type=1;
      field.int32_value=0;
      career=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50101001>("Proto50101001",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=rank;
      m_field_list[1].int32_value=force;
      m_field_list[2].int32_value=sex;
      m_field_list[3].int32_value=left_times;
      m_field_list[4].int32_value=left_cool_time;
      m_field_list[5].int32_value=anima;
      m_field_list[6].int32_value=money;
      m_field_list[7].int32_value=next_time;
      // Both list slots get their member lists by reference, in the same slot positions reset
      // uses.
      m_field_list[8].object_value=area_role;
      m_field_list[9].object_value=area_record;
      m_field_list[10].int32_value=have_reward;
      m_field_list[11].int32_value=career;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      System.Collections.IList list;
      field=m_field_list[0];
      rank=field.int32_value;
      field=m_field_list[1];
      force=field.int32_value;
      field=m_field_list[2];
      sex=field.int32_value;
      field=m_field_list[3];
      left_times=field.int32_value;
      field=m_field_list[4];
      left_cool_time=field.int32_value;
      field=m_field_list[5];
      anima=field.int32_value;
      field=m_field_list[6];
      money=field.int32_value;
      field=m_field_list[7];
      next_time=field.int32_value;
      field=m_field_list[8];
      // Each list slot is detached and its elements copied in turn. The same local is reused for
      // slot 9 once slot 8's list has been cleared.
      list=field.object_value as System.Collections.IList;
      field.object_value=null;
      if(list!=null)
      {
        for(int i=0;i<list.Count;i++)
        {
          area_role.Add(list[i] as ProtoAreaRole);
        }
        list.Clear();
      }
      field=m_field_list[9];
      list=field.object_value as System.Collections.IList;
      field.object_value=null;
      if(list!=null)
      {
        for(int i=0;i<list.Count;i++)
        {
          // Elements of another type become null entries in area_record.
          area_record.Add(list[i] as ProtoAreaRecord);
        }
        list.Clear();
      }
      // The trailing int32 slots are read after both lists, matching the placement used by reset
      // and Serialize.
      field=m_field_list[10];
      have_reward=field.int32_value;
      field=m_field_list[11];
      career=field.int32_value;
    }
  }
  /// <summary>
  /// Three int32 slots in declaration order: slot 0 is last_rank, 1 is add_anima and 2 is
  /// add_copper.
  /// </summary>
  public class Proto50101002:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int last_rank;
    public int add_anima;
    public int add_copper;
    public Proto50101002()
    {
      m_field_size=3;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      last_rank=0;
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      add_anima=0;
      field=m_field_list[2];
      field.field_type=1;
      field.int32_value=0;
      add_copper=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50101002>("Proto50101002",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=last_rank;
      m_field_list[1].int32_value=add_anima;
      m_field_list[2].int32_value=add_copper;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      last_rank=field.int32_value;
      field=m_field_list[1];
      add_anima=field.int32_value;
      field=m_field_list[2];
      add_copper=field.int32_value;
    }
  }
  /// <summary>
  /// A single int32 slot holding rank.
  /// </summary>
  public class Proto10101003:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int rank;
    public Proto10101003()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      rank=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto10101003>("Proto10101003",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=rank;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      rank=field.int32_value;
    }
  }
  /// <summary>
  /// A single int32 slot holding left_times. Like the other classes, Deserialize resets before
  /// reading, so a slot the stream leaves unset yields 0.
  /// </summary>
  public class Proto50101004:ProtoMessage,System.IDisposable,IObjectInPool
  {
    public int left_times;
    public Proto50101004()
    {
      m_field_size=1;
      init_fields();
      reset();
    }
    public void reset()
    {
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      left_times=0;
    }
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<Proto50101004>("Proto50101004",this);
    }
    override public void Serialize(ProtoWriterStream stream)
    {
      m_field_list[0].int32_value=left_times;
      serialize_stream(stream);
    }
    override public void Deserialize(ProtoReaderStream stream)
    {
      reset();
      unserialize_stream(stream);
      ProtoField field=null;
      field=m_field_list[0];
      left_times=field.int32_value;
    }
  }
}
