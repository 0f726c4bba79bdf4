/*
 * Message carrying one int32, auto_buy, in ProtoField slot 0. Serialize copies the field into the
 * slot before serialize_stream, and Deserialize zeroes both with reset before unserialize_stream
 * and reads the slot back afterwards.
 */
using System;

namespace Proto
{
  public class Proto11401721 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public int auto_buy = 0;

    public Proto11401721 ()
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

      auto_buy = 0;
    }

    public void Dispose ()
    {
      // Hands this instance to ProtoFactory.recycle_instance under its own class name; no field is
      // cleared here, since reset runs on the next Deserialize.
      ProtoFactory.Instance().recycle_instance<Proto11401721> ("Proto11401721", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].int32_value = auto_buy;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;

      pf = m_field_list [0];

      auto_buy = (int)pf.int32_value;
    }
  }
}
