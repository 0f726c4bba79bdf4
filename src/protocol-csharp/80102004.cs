/*
 * Message with two long values, src_id in slot 0 and id in slot 1, both stored through
 * int64_value. Serialize copies them into the slots before serialize_stream, and Deserialize
 * resets, runs unserialize_stream and reads them back.
 */
using System;

namespace Proto
{
  public class Proto80102004 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public long src_id = 0;

    public long id = 0;

    public Proto80102004 ()
    {
      m_field_size = 2;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      // Both slots use type code 2 together with int64_value, matching the long fields they carry.
      pf.field_type = 2;
      pf.int64_value = 0;

      src_id = 0;

      pf = m_field_list [1];

      pf.field_type = 2;
      pf.int64_value = 0;

      id = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto80102004> ("Proto80102004", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].int64_value = src_id;

      m_field_list [1].int64_value = id;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;

      pf = m_field_list [0];

      src_id = (long)pf.int64_value;

      pf = m_field_list [1];

      id = (long)pf.int64_value;
    }
  }
}
