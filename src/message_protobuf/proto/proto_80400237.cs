/*
 * Carries fighter_id and check_tick as int64 and buff_id and last as int32, in slots 0 to 3 of
 * m_field_list, as a pooled message. Serialize copies each field into its slot before
 * serialize_stream. Deserialize resets, reads the stream, then copies the slots back in the same
 * order.
 */
using System;
namespace Proto {
  public class Proto80400237 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public long fighter_id;
    public int buff_id;
    public int last;
    public long check_tick;
  // public methods
    public Proto80400237() {
      m_field_size = 4;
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
      ProtoField _field_last = m_field_list[2];
      _field_last.field_type = ProtoField.ProtoInt32Type;
      _field_last.int32_value = 0;
      last = 0;
      ProtoField _field_check_tick = m_field_list[3];
      // Slots 0 and 3 are int64 and slots 1 and 2 are int32, so each field must use the matching
      // int64_value or int32_value in Serialize and Deserialize.
      _field_check_tick.field_type = ProtoField.ProtoInt64Type;
      _field_check_tick.int64_value = 0L;
      check_tick = 0L;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto80400237", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int64_value = fighter_id;
      m_field_list[1].int32_value = buff_id;
      m_field_list[2].int32_value = last;
      m_field_list[3].int64_value = check_tick;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      // Zeroing first lets a reused pooled instance start clean before unserialize_stream fills
      // the slots.
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      _field = m_field_list[0];
      fighter_id = _field.int64_value;
      _field = m_field_list[1];
      buff_id = _field.int32_value;
      _field = m_field_list[2];
      last = _field.int32_value;
      _field = m_field_list[3];
      check_tick = _field.int64_value;
    }

  }
}
