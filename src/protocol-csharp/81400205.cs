/*
 * Message with three int32 values in slots 0 to 2, a nested ProtoCoord, location, in slot 3 and a
 * long, belong_player, in slot 4. Slot order therefore differs from declaration order. Serialize
 * places each value in its slot before serialize_stream, and Deserialize resets, runs
 * unserialize_stream and reads the slots back, taking the coordinate object from slot 3.
 */
using System;

namespace Proto
{
  public class Proto81400205 : ProtoMessage,  IDisposable, IObjectInPool
  {
    public int cmd = 0;

    public int npc_id = 0;

    public int scene_id = 0;

    public long belong_player = 0;

    public ProtoCoord location = ProtoFactory.Instance().create_instance ("ProtoCoord") as ProtoCoord;

    public Proto81400205 ()
    {
      m_field_size = 5;

      init_fields ();

      reset ();
    }

    public void reset ()
    {
      ProtoField pf = m_field_list [0];

      pf.field_type = 1;
      pf.int32_value = 0;

      cmd = 0;

      pf = m_field_list [1];

      pf.field_type = 1;
      pf.int32_value = 0;

      npc_id = 0;

      pf = m_field_list [2];

      pf.field_type = 1;
      pf.int32_value = 0;

      scene_id = 0;

      pf = m_field_list [3];

      pf.field_type = 8;
      pf.field_type_name = "ProtoCoord";

      // An existing coordinate is reset in place; a new one is created only when location is null.
      if (location != null) {
        location.reset ();
      } else {
        location = ProtoFactory.Instance().create_instance ("ProtoCoord") as ProtoCoord;
      }
      pf.object_value = location;

      pf = m_field_list [4];

      pf.field_type = 2;
      pf.int64_value = 0;

      belong_player = 0;
    }

    public void Dispose ()
    {
      ProtoFactory.Instance().recycle_instance<Proto81400205> ("Proto81400205", this);
    }

    public override void Serialize (ProtoWriterStream stream)
    {
      m_field_list [0].int32_value = cmd;

      m_field_list [1].int32_value = npc_id;

      m_field_list [2].int32_value = scene_id;

      m_field_list [3].object_value = location;

      m_field_list [4].int64_value = belong_player;

      serialize_stream (stream);
    }

    public override void Deserialize (ProtoReaderStream stream)
    {
      reset ();

      unserialize_stream (stream);

      ProtoField pf = null;

      pf = m_field_list [0];

      cmd = (int)pf.int32_value;

      pf = m_field_list [1];

      npc_id = (int)pf.int32_value;

      pf = m_field_list [2];

      scene_id = (int)pf.int32_value;

      pf = m_field_list [3];

      // The current location is disposed before it is replaced by the object in slot 3. A slot
      // value that is not a ProtoCoord leaves location null, and the next reset then creates a
      // fresh one.
      if (location != null) {
        location.Dispose ();
      }
      location = pf.object_value as ProtoCoord;

      pf.object_value = null;

      pf = m_field_list [4];

      belong_player = (long)pf.int64_value;
    }
  }
}
