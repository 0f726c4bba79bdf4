/*
 * Message with ten slots: four int32 values in slots 0 to 3, a ProtoScratchTicket list in slot 4,
 * a ProtoItem list in slot 5, and four more int32 values in slots 6 to 9. Slot indexes follow the
 * order the fields are declared in. Serialize copies every field or list into its slot and calls
 * serialize_stream. Deserialize runs reset, calls unserialize_stream, then copies the int32 slots
 * back and moves the entries of the two slot lists into raffle_list and item_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto51403901 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public int activity_id = 0;

    public int begin_time = 0;

    public int end_time = 0;

    public int left_activity_end_time = 0;

    public List<ProtoScratchTicket> raffle_list = new List<ProtoScratchTicket> ();

    public List<ProtoItem> item_list = new List<ProtoItem> ();

    public int free_times = 0;

    public int once_gold = 0;

    public int exchange_gold = 0;

    public int inline_time = 0;

    public Proto51403901 ()
    {
      // Ten slots, matching the indexes 0 to 9 used by reset, Serialize and Deserialize.
      m_field_size = 10;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      pf.field_type = 1;
      pf.int32_value = 0;

      activity_id = 0;

      pf = m_field_list [1];

      pf.field_type = 1;
      pf.int32_value = 0;

      begin_time = 0;

      pf = m_field_list [2];

      pf.field_type = 1;
      pf.int32_value = 0;

      end_time = 0;

      pf = m_field_list [3];

      pf.field_type = 1;
      pf.int32_value = 0;

      left_activity_end_time = 0;

      pf = m_field_list [4];

      pf.field_type = 108;
      pf.field_type_name = "ProtoScratchTicket";

      // Every ticket is disposed before clearing, so references to these tickets held elsewhere
      // point at disposed objects after reset.
      if (raffle_list != null && raffle_list.Count > 0) {
        for (int i = 0; i < (int)raffle_list.Count; i++) {
          ((ProtoScratchTicket)raffle_list [i]).Dispose ();
        }
        raffle_list.Clear ();
      }
      // On the first reset the slot is pointed at raffle_list itself. Later, if the slot still
      // holds a list, that list is emptied instead of being replaced.
      if (pf.object_value == null) {
        pf.object_value = raffle_list;
      } else {
        ((IList)pf.object_value).Clear ();
      }
      pf = m_field_list [5];

      pf.field_type = 108;
      pf.field_type_name = "ProtoItem";

      // Same dispose-then-clear step as slot 4, applied to the ProtoItem entries.
      if (item_list != null && item_list.Count > 0) {
        for (int i = 0; i < (int)item_list.Count; i++) {
          ((ProtoItem)item_list [i]).Dispose ();
        }
        item_list.Clear ();
      }
      if (pf.object_value == null) {
        pf.object_value = item_list;
      } else {
        ((IList)pf.object_value).Clear ();
      }
      pf = m_field_list [6];

      pf.field_type = 1;
      pf.int32_value = 0;

      free_times = 0;

      pf = m_field_list [7];

      pf.field_type = 1;
      pf.int32_value = 0;

      once_gold = 0;

      pf = m_field_list [8];

      pf.field_type = 1;
      pf.int32_value = 0;

      exchange_gold = 0;

      pf = m_field_list [9];

      pf.field_type = 1;
      pf.int32_value = 0;

      inline_time = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto51403901> ("Proto51403901", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].int32_value = activity_id;

      m_field_list [1].int32_value = begin_time;

      m_field_list [2].int32_value = end_time;

      m_field_list [3].int32_value = left_activity_end_time;

      // Slots 4 and 5 receive references to the lists themselves, so serialize_stream sees their
      // current contents.
      m_field_list [4].object_value = raffle_list;

      m_field_list [5].object_value = item_list;

      m_field_list [6].int32_value = free_times;

      m_field_list [7].int32_value = once_gold;

      m_field_list [8].int32_value = exchange_gold;

      m_field_list [9].int32_value = inline_time;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // reset disposes and empties both lists first, so the received entries replace the old ones
      // rather than adding to them.
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;
      IList list;
      int count;

      pf = m_field_list [0];

      activity_id = (int)pf.int32_value;

      pf = m_field_list [1];

      begin_time = (int)pf.int32_value;

      pf = m_field_list [2];

      end_time = (int)pf.int32_value;

      pf = m_field_list [3];

      left_activity_end_time = (int)pf.int32_value;

      pf = m_field_list [4];

      list = pf.object_value as IList;

      // The slot is cleared after its list is taken, so it no longer refers to that list until the
      // next reset or Serialize sets it again.
      pf.object_value = null;

      if (list != null) {
        count = list.Count;

        for (int i = 0; i < count; i++) {
          // An entry that is not a ProtoScratchTicket becomes null through the as cast but still
          // takes a place. For example, three received entries always add three items to
          // raffle_list.
          raffle_list.Add (list [i] as ProtoScratchTicket);
        }
        // The received list is emptied once its entries are copied, so it no longer holds them.
        list.Clear ();
      }
      pf = m_field_list [5];

      list = pf.object_value as IList;

      pf.object_value = null;

      if (list != null) {
        count = list.Count;

        for (int i = 0; i < count; i++) {
          item_list.Add (list [i] as ProtoItem);
        }
        list.Clear ();
      }
      pf = m_field_list [6];

      free_times = (int)pf.int32_value;

      pf = m_field_list [7];

      once_gold = (int)pf.int32_value;

      pf = m_field_list [8];

      exchange_gold = (int)pf.int32_value;

      pf = m_field_list [9];

      inline_time = (int)pf.int32_value;
    }
  }
}
