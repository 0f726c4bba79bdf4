/*
 * Message with two int32 values, index in slot 0 and type in slot 1. Serialize copies both fields
 * into their ProtoField slots before serialize_stream runs. Deserialize clears everything with
 * reset, runs unserialize_stream, then reads the slots back into the fields.
 */
using System;

namespace Proto
{
  public class Proto11400362 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public int index = 0;

    public int type = 0;

    public Proto11400362 ()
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

      index = 0;

      pf = m_field_list [1];

      pf.field_type = 1;
      pf.int32_value = 0;

      type = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto11400362> ("Proto11400362", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].int32_value = index;

      m_field_list [1].int32_value = type;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // Clearing first means a pooled instance reused for a new message keeps none of its old
      // values.
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;

      pf = m_field_list [0];

      index = (int)pf.int32_value;

      pf = m_field_list [1];

      type = (int)pf.int32_value;
    }
  }
}
