/*
 * Message with a ProtoScratchTicket list in slot 0 and two int32 values, free_times and
 * online_time, in slots 1 and 2. Serialize puts the list reference and both values into their
 * slots and calls serialize_stream. Deserialize resets, runs unserialize_stream, moves tickets
 * from the slot's list into raffle_list and reads the two values back.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto51403904 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public List<ProtoScratchTicket> raffle_list = new List<ProtoScratchTicket> ();

    public int free_times = 0;

    public int online_time = 0;

    public Proto51403904 ()
    {
      m_field_size = 3;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      pf.field_type = 108;
      pf.field_type_name = "ProtoScratchTicket";

      // Tickets from the previous message are disposed and removed here, so no reference to them
      // should be kept past a reset.
      if (raffle_list != null && raffle_list.Count > 0) {
        for (int i = 0; i < (int)raffle_list.Count; i++) {
          ((ProtoScratchTicket)raffle_list [i]).Dispose ();
        }
        raffle_list.Clear ();
      }
      if (pf.object_value == null) {
        pf.object_value = raffle_list;
      } else {
        ((IList)pf.object_value).Clear ();
      }
      pf = m_field_list [1];

      pf.field_type = 1;
      pf.int32_value = 0;

      free_times = 0;

      pf = m_field_list [2];

      pf.field_type = 1;
      pf.int32_value = 0;

      online_time = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto51403904> ("Proto51403904", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].object_value = raffle_list;

      m_field_list [1].int32_value = free_times;

      m_field_list [2].int32_value = online_time;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;
      IList list;
      int count;

      pf = m_field_list [0];

      list = pf.object_value as IList;

      // Nulling the slot after taking its list lets the next reset point it back at raffle_list.
      pf.object_value = null;

      if (list != null) {
        count = list.Count;

        // With three received tickets, raffle_list gains three entries, and any entry that is not
        // a ProtoScratchTicket is added as null.
        for (int i = 0; i < count; i++) {
          raffle_list.Add (list [i] as ProtoScratchTicket);
        }
        list.Clear ();
      }
      pf = m_field_list [1];

      free_times = (int)pf.int32_value;

      pf = m_field_list [2];

      online_time = (int)pf.int32_value;
    }
  }
}
