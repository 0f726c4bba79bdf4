/*
 * Message with ten scalar slots in two groups of five. Slot 0 holds first_role as a 64-bit value
 * and slots 1 to 4 the first_ int32 values; slot 5 holds second_role and slots 6 to 9 the second_
 * int32 values. Serialize copies every field into its slot and calls serialize_stream. Deserialize
 * runs reset, then unserialize_stream, then reads each slot back into its field in the same index
 * order.
 */
using System;

namespace Proto
{
  public class Proto80102003 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public long first_role = 0;

    public int first_blood = 0;

    public int first_total_blood = 0;

    public int first_magic = 0;

    public int first_total_magic = 0;

    public long second_role = 0;

    public int second_blood = 0;

    public int second_total_blood = 0;

    public int second_magic = 0;

    public int second_total_magic = 0;

    public Proto80102003 ()
    {
      m_field_size = 10;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      // The long fields use type code 2 with int64_value, while every int field uses type code 1
      // with int32_value. A field's type code and value member must be changed together.
      pf.field_type = 2;
      pf.int64_value = 0;

      first_role = 0;

      pf = m_field_list [1];

      pf.field_type = 1;
      pf.int32_value = 0;

      first_blood = 0;

      pf = m_field_list [2];

      pf.field_type = 1;
      pf.int32_value = 0;

      first_total_blood = 0;

      pf = m_field_list [3];

      pf.field_type = 1;
      pf.int32_value = 0;

      first_magic = 0;

      pf = m_field_list [4];

      pf.field_type = 1;
      pf.int32_value = 0;

      first_total_magic = 0;

      pf = m_field_list [5];

      pf.field_type = 2;
      pf.int64_value = 0;

      second_role = 0;

      pf = m_field_list [6];

      pf.field_type = 1;
      pf.int32_value = 0;

      second_blood = 0;

      pf = m_field_list [7];

      pf.field_type = 1;
      pf.int32_value = 0;

      second_total_blood = 0;

      pf = m_field_list [8];

      pf.field_type = 1;
      pf.int32_value = 0;

      second_magic = 0;

      pf = m_field_list [9];

      pf.field_type = 1;
      pf.int32_value = 0;

      second_total_magic = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto80102003> ("Proto80102003", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      // Slot indexes follow declaration order, so each group's role sits at 0 and 5 and must stay
      // in int64_value.
      m_field_list [0].int64_value = first_role;

      m_field_list [1].int32_value = first_blood;

      m_field_list [2].int32_value = first_total_blood;

      m_field_list [3].int32_value = first_magic;

      m_field_list [4].int32_value = first_total_magic;

      m_field_list [5].int64_value = second_role;

      m_field_list [6].int32_value = second_blood;

      m_field_list [7].int32_value = second_total_blood;

      m_field_list [8].int32_value = second_magic;

      m_field_list [9].int32_value = second_total_magic;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      // Reset first, so all ten fields and slots start at 0 before the stream is read.
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;

      pf = m_field_list [0];

      // first_role is read from int64_value, matching the type code set for slot 0 in reset.
      first_role = (long)pf.int64_value;

      pf = m_field_list [1];

      first_blood = (int)pf.int32_value;

      pf = m_field_list [2];

      first_total_blood = (int)pf.int32_value;

      pf = m_field_list [3];

      first_magic = (int)pf.int32_value;

      pf = m_field_list [4];

      first_total_magic = (int)pf.int32_value;

      pf = m_field_list [5];

      second_role = (long)pf.int64_value;

      pf = m_field_list [6];

      second_blood = (int)pf.int32_value;

      pf = m_field_list [7];

      second_total_blood = (int)pf.int32_value;

      pf = m_field_list [8];

      second_magic = (int)pf.int32_value;

      pf = m_field_list [9];

      second_total_magic = (int)pf.int32_value;
    }
  }
}
