/*
 * Carries item_id and num as int32 and beast_id as int64 in slots 0 to 2 of m_field_list, as a
 * pooled message. reset zeroes every slot and field, and Serialize copies the fields to the slots
 * before serialize_stream. Deserialize resets, reads the stream, then copies the slots to the
 * fields.
 */
using System;
namespace Proto {
  public class Proto11400525 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public int item_id;
    public int num;
    public long beast_id;
  // public methods
    public Proto11400525() {
      m_field_size = 3;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_item_id = m_field_list[0];
      _field_item_id.field_type = ProtoField.ProtoInt32Type;
      _field_item_id.int32_value = 0;
      item_id = 0;
      ProtoField _field_num = m_field_list[1];
      _field_num.field_type = ProtoField.ProtoInt32Type;
      _field_num.int32_value = 0;
      num = 0;
      ProtoField _field_beast_id = m_field_list[2];
      _field_beast_id.field_type = ProtoField.ProtoInt64Type;
      _field_beast_id.int64_value = 0L;
      beast_id = 0L;
    }

    public void Dispose() {
        // Hands this instance back to ProtoFactory for reuse under the key "Proto11400525" rather
        // than releasing it. Its values are zeroed again when reset next runs, as at the start of
        // Deserialize.
        ProtoFactory.Instance().recycle_instance("Proto11400525", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = item_id;
      m_field_list[1].int32_value = num;
      m_field_list[2].int64_value = beast_id;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      _field = m_field_list[0];
      item_id = _field.int32_value;
      _field = m_field_list[1];
      num = _field.int32_value;
      _field = m_field_list[2];
      beast_id = _field.int64_value;
    }

  }
}
