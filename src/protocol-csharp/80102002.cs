/*
 * Message with a ProtoladderRole list, role_info, in slot 0 and two int32 values, total_tick and
 * read_tick, in slots 1 and 2. Serialize hands the list and both values to their slots before
 * serialize_stream. Deserialize resets everything, calls unserialize_stream, moves the roles from
 * the slot's list into role_info and reads the two values.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto80102002 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public List<ProtoladderRole> role_info = new List<ProtoladderRole> ();

    public int total_tick = 0;

    public int read_tick = 0;

    public Proto80102002 ()
    {
      m_field_size = 3;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      pf.field_type = 108;
      pf.field_type_name = "ProtoladderRole";

      // Every role from the previous message is disposed before the list is cleared, so none of
      // them should be held after a reset.
      if (role_info != null && role_info.Count > 0) {
        for (int i = 0; i < (int)role_info.Count; i++) {
          ((ProtoladderRole)role_info [i]).Dispose ();
        }
        role_info.Clear ();
      }
      if (pf.object_value == null) {
        pf.object_value = role_info;
      } else {
        ((IList)pf.object_value).Clear ();
      }
      pf = m_field_list [1];

      pf.field_type = 1;
      pf.int32_value = 0;

      total_tick = 0;

      pf = m_field_list [2];

      pf.field_type = 1;
      pf.int32_value = 0;

      read_tick = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto80102002> ("Proto80102002", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].object_value = role_info;

      m_field_list [1].int32_value = total_tick;

      m_field_list [2].int32_value = read_tick;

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

      // The slot drops its list once taken, so the next reset points it back at role_info.
      pf.object_value = null;

      if (list != null) {
        count = list.Count;

        for (int i = 0; i < count; i++) {
          // The as cast turns a non-ProtoladderRole entry into null, but it is still added,
          // keeping role_info's count equal to the received count.
          role_info.Add (list [i] as ProtoladderRole);
        }
        list.Clear ();
      }
      pf = m_field_list [1];

      total_tick = (int)pf.int32_value;

      pf = m_field_list [2];

      read_tick = (int)pf.int32_value;
    }
  }
}
