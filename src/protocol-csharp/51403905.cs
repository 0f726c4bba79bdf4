/*
 * Message holding only a ProtoScratchTicket list, raffle_list, in slot 0. reset disposes and
 * empties it and attaches it to the slot, and Serialize passes it to the slot before
 * serialize_stream. Deserialize moves the entries the slot holds after unserialize_stream into
 * raffle_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto51403905 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public List<ProtoScratchTicket> raffle_list = new List<ProtoScratchTicket> ();

    public Proto51403905 ()
    {
      m_field_size = 1;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      pf.field_type = 108;
      pf.field_type_name = "ProtoScratchTicket";

      // Each ticket is disposed before the list is cleared, so the old tickets are not reused by
      // this message.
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
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto51403905> ("Proto51403905", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].object_value = raffle_list;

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

      // The slot is detached from the received list, and reset later reattaches raffle_list.
      pf.object_value = null;

      if (list != null) {
        count = list.Count;

        for (int i = 0; i < count; i++) {
          raffle_list.Add (list [i] as ProtoScratchTicket);
        }
        list.Clear ();
      }
    }
  }
}
