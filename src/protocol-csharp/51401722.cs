/*
 * Message carrying a list of ClothInsertInfo entries in slot 0. reset disposes and empties the
 * list and points the slot at it, and Serialize hands the list to the slot before
 * serialize_stream. Deserialize takes the list the slot holds after unserialize_stream, copies its
 * entries into insert and empties it.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
  public class Proto51401722 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public List<ClothInsertInfo> insert = new List<ClothInsertInfo> ();

    public Proto51401722 ()
    {
      m_field_size = 1;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      pf.field_type = 108;
      pf.field_type_name = "ClothInsertInfo";

      // Each element is disposed before the list is cleared, so entries referenced elsewhere are
      // already disposed after the next reset.
      if (insert != null && insert.Count > 0) {
        for (int i = 0; i < (int)insert.Count; i++) {
          ((ClothInsertInfo)insert [i]).Dispose ();
        }
        insert.Clear ();
      }
      if (pf.object_value == null) {
        pf.object_value = insert;
      } else {
        ((IList)pf.object_value).Clear ();
      }
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto51401722> ("Proto51401722", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].object_value = insert;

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

      // The slot is emptied so it no longer refers to this list; the next reset points it back at
      // insert.
      pf.object_value = null;

      if (list != null) {
        count = list.Count;

        for (int i = 0; i < count; i++) {
          insert.Add (list [i] as ClothInsertInfo);
        }
        list.Clear ();
      }
    }
  }
}
