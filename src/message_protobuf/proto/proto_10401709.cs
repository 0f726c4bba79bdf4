/*
 * Wraps a single int32 field, zone, in slot 0 of m_field_list as a pooled message. Serialize
 * writes zone into the slot and calls serialize_stream. Deserialize zeroes both through reset,
 * runs unserialize_stream, then reads the slot back into zone.
 */
using System;
namespace Proto {
  public class Proto10401709 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public int zone;
  // public methods
    public Proto10401709() {
      m_field_size = 1;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_zone = m_field_list[0];
      _field_zone.field_type = ProtoField.ProtoInt32Type;
      _field_zone.int32_value = 0;
      zone = 0;
    }

    public void Dispose() {
        // Hands this instance back to ProtoFactory under its class-name key.
        ProtoFactory.Instance().recycle_instance("Proto10401709", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = zone;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      _field = m_field_list[0];
      zone = _field.int32_value;
    }

  }
}
