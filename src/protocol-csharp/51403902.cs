/*
 * Message whose only content is a ProtoItem list, award_list, in slot 0. reset disposes and
 * empties the list and attaches it to the slot, and Serialize hands it to the slot for
 * serialize_stream. Deserialize moves the entries the slot holds after unserialize_stream into
 * award_list, then empties and detaches the slot's list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto51403902 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public List<ProtoItem> award_list = new List<ProtoItem> ();

    public Proto51403902 ()
    {
      m_field_size = 1;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      pf.field_type = 108;
      pf.field_type_name = "ProtoItem";

      if (award_list != null && award_list.Count > 0) {
        for (int i = 0; i < (int)award_list.Count; i++) {
          ((ProtoItem)award_list [i]).Dispose ();
        }
        award_list.Clear ();
      }
      if (pf.object_value == null) {
        pf.object_value = award_list;
      } else {
        ((IList)pf.object_value).Clear ();
      }
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto51403902> ("Proto51403902", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].object_value = award_list;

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

      // Taking the list out and nulling the slot means a following reset reattaches award_list
      // rather than clearing the taken list.
      list = pf.object_value as IList;

      pf.object_value = null;

      if (list != null) {
        count = list.Count;

        for (int i = 0; i < count; i++) {
          award_list.Add (list [i] as ProtoItem);
        }
        list.Clear ();
      }
    }
  }
}
