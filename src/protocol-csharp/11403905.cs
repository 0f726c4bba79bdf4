/*
 * Message with a single int32, activity_id, kept in slot 0. Serialize moves the field into the
 * slot before serialize_stream writes it, and Deserialize reads the slot back after reset and
 * unserialize_stream.
 */
using System;

namespace Proto
{
  public class Proto11403905 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public int activity_id = 0;

    public Proto11403905 ()
    {
      m_field_size = 1;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      pf.field_type = 1;
      pf.int32_value = 0;

      activity_id = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto11403905> ("Proto11403905", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].int32_value = activity_id;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // Reset first clears slot 0 and activity_id before the stream is read into the slot.
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;

      pf = m_field_list [0];

      activity_id = (int)pf.int32_value;
    }
  }
}
