/*
 * Message with two int32 values, activity_id in slot 0 and raffle_id in slot 1. Serialize writes
 * the fields into their slots and calls serialize_stream, and Deserialize resets both, calls
 * unserialize_stream and reads the slots back in the same order.
 */
using System;

namespace Proto
{
  public class Proto11403903 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public int activity_id = 0;

    public int raffle_id = 0;

    public Proto11403903 ()
    {
      m_field_size = 2;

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

      raffle_id = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto11403903> ("Proto11403903", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].int32_value = activity_id;

      m_field_list [1].int32_value = raffle_id;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // Zeroes fields and slots first, so a reused instance holds no values from its previous
      // message.
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;

      pf = m_field_list [0];

      activity_id = (int)pf.int32_value;

      pf = m_field_list [1];

      raffle_id = (int)pf.int32_value;
    }
  }
}
