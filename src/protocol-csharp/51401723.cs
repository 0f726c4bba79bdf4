using System;

namespace Proto
{
  public class Proto51401723 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public int shape = 0;

    public Proto51401723 ()
    {
      m_field_size = 1;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      // Type code 1 pairs with int32_value, as in the other int32 slots.
      pf.field_type = 1;
      pf.int32_value = 0;

      shape = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto51401723> ("Proto51401723", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].int32_value = shape;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // Reset before reading so a reused instance doesn't keep the previous shape.
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;

      pf = m_field_list [0];

      shape = (int)pf.int32_value;
    }
  }
}
