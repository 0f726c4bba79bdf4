/*
 * Message with three int32 values, lvl, degree and shape, in slots 0, 1 and 2. Serialize copies
 * each field into its slot and calls serialize_stream. Deserialize zeroes all three with reset,
 * runs unserialize_stream, and reads the slots back in index order.
 */
using System;

namespace Proto
{
  public class Proto51401721 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public int lvl = 0;

    public int degree = 0;

    public int shape = 0;

    public Proto51401721 ()
    {
      // Three slots, matching the indexes 0 to 2 that reset, Serialize and Deserialize use.
      m_field_size = 3;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      pf.field_type = 1;
      pf.int32_value = 0;

      lvl = 0;

      pf = m_field_list [1];

      pf.field_type = 1;
      pf.int32_value = 0;

      degree = 0;

      pf = m_field_list [2];

      pf.field_type = 1;
      pf.int32_value = 0;

      shape = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto51401721> ("Proto51401721", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].int32_value = lvl;

      m_field_list [1].int32_value = degree;

      m_field_list [2].int32_value = shape;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // Reset runs first so a reused instance starts from zero in every field and slot.
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;

      pf = m_field_list [0];

      lvl = (int)pf.int32_value;

      pf = m_field_list [1];

      degree = (int)pf.int32_value;

      pf = m_field_list [2];

      shape = (int)pf.int32_value;
    }
  }
}
