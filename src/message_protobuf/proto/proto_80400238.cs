/*
 * Carries an int64 fighter_id in slot 0 and an int32 buff_id in slot 1 of m_field_list as a pooled
 * message. Serialize copies both into their slots before serialize_stream, and Deserialize resets,
 * reads the stream, then copies them back.
 */
using System;
namespace Proto {
  public class Proto80400238 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public long fighter_id;
    public int buff_id;
  // public methods
    public Proto80400238() {
      m_field_size = 2;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_fighter_id = m_field_list[0];
      _field_fighter_id.field_type = ProtoField.ProtoInt64Type;
      _field_fighter_id.int64_value = 0L;
      fighter_id = 0L;
      ProtoField _field_buff_id = m_field_list[1];
      _field_buff_id.field_type = ProtoField.ProtoInt32Type;
      _field_buff_id.int32_value = 0;
      buff_id = 0;
    }

    public void Dispose() {
        // Hands the instance back to ProtoFactory under its class-name key instead of releasing
        // it.
        ProtoFactory.Instance().recycle_instance("Proto80400238", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int64_value = fighter_id;
      m_field_list[1].int32_value = buff_id;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      _field = m_field_list[0];
      fighter_id = _field.int64_value;
      _field = m_field_list[1];
      buff_id = _field.int32_value;
    }

  }
}
