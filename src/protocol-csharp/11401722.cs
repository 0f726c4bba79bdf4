/*
 * Message with three int32 values, pkg_index, hole_index and type, held in slots 0, 1 and 2 in
 * that order. Serialize pushes the fields into the slots and calls serialize_stream, and
 * Deserialize resets, calls unserialize_stream and pulls the slots back into the fields.
 */
using System;

namespace Proto
{
  public class Proto11401722 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public int pkg_index = 0;

    public int hole_index = 0;

    public int type = 0;

    public Proto11401722 ()
    {
      // Three slots, one per field; reset and the two transfer methods index slots 0 to 2, so
      // adding a field means raising this count as well.
      m_field_size = 3;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      pf.field_type = 1;
      pf.int32_value = 0;

      pkg_index = 0;

      pf = m_field_list [1];

      pf.field_type = 1;
      pf.int32_value = 0;

      hole_index = 0;

      pf = m_field_list [2];

      pf.field_type = 1;
      pf.int32_value = 0;

      type = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto11401722> ("Proto11401722", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].int32_value = pkg_index;

      m_field_list [1].int32_value = hole_index;

      m_field_list [2].int32_value = type;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;

      pf = m_field_list [0];

      pkg_index = (int)pf.int32_value;

      pf = m_field_list [1];

      hole_index = (int)pf.int32_value;

      pf = m_field_list [2];

      type = (int)pf.int32_value;
    }
  }
}
