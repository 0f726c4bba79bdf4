/*
 * Carries two int32 values, fashion_exp and fashion_level, in slots 0 and 1 of m_field_list as a
 * pooled message. Serialize copies them into their slots and calls serialize_stream. Deserialize
 * resets, reads the stream, then copies the slots back.
 */
using System;
namespace Proto {
  public class Proto81400606 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public int fashion_exp;
    public int fashion_level;
  // public methods
    public Proto81400606() {
      m_field_size = 2;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_fashion_exp = m_field_list[0];
      _field_fashion_exp.field_type = ProtoField.ProtoInt32Type;
      _field_fashion_exp.int32_value = 0;
      fashion_exp = 0;
      ProtoField _field_fashion_level = m_field_list[1];
      _field_fashion_level.field_type = ProtoField.ProtoInt32Type;
      _field_fashion_level.int32_value = 0;
      fashion_level = 0;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto81400606", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = fashion_exp;
      m_field_list[1].int32_value = fashion_level;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      // reset zeroes both slots and fields first, so a slot that unserialize_stream does not write
      // reads back as 0.
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      _field = m_field_list[0];
      fashion_exp = _field.int32_value;
      _field = m_field_list[1];
      fashion_level = _field.int32_value;
    }

  }
}
