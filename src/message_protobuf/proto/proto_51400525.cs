/*
 * Carries five values as a pooled message. The int32 values conbine_value, total_value, ability
 * and force sit in slots 0, 1, 2 and 4, and the int64 beast_id sits in slot 3 of m_field_list. The
 * constructor sizes the list to five and runs reset. Serialize copies the fields to the slots and
 * calls serialize_stream, and Deserialize resets, reads, then copies the slots back.
 */
using System;
namespace Proto {
  public class Proto51400525 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public int conbine_value;
    public int total_value;
    public int ability;
    public long beast_id;
    public int force;
  // public methods
    public Proto51400525() {
      // At least five slots are needed because reset reaches m_field_list[4] right after
      // init_fields.
      m_field_size = 5;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_conbine_value = m_field_list[0];
      _field_conbine_value.field_type = ProtoField.ProtoInt32Type;
      _field_conbine_value.int32_value = 0;
      conbine_value = 0;
      ProtoField _field_total_value = m_field_list[1];
      _field_total_value.field_type = ProtoField.ProtoInt32Type;
      _field_total_value.int32_value = 0;
      total_value = 0;
      ProtoField _field_ability = m_field_list[2];
      _field_ability.field_type = ProtoField.ProtoInt32Type;
      _field_ability.int32_value = 0;
      ability = 0;
      ProtoField _field_beast_id = m_field_list[3];
      _field_beast_id.field_type = ProtoField.ProtoInt64Type;
      _field_beast_id.int64_value = 0L;
      beast_id = 0L;
      ProtoField _field_force = m_field_list[4];
      _field_force.field_type = ProtoField.ProtoInt32Type;
      _field_force.int32_value = 0;
      force = 0;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto51400525", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = conbine_value;
      m_field_list[1].int32_value = total_value;
      m_field_list[2].int32_value = ability;
      // beast_id sits in slot 3 and uses int64_value, and force follows in slot 4. The slots are
      // neither alphabetical nor grouped by type, so this order must match reset and Deserialize.
      m_field_list[3].int64_value = beast_id;
      m_field_list[4].int32_value = force;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      _field = m_field_list[0];
      conbine_value = _field.int32_value;
      _field = m_field_list[1];
      total_value = _field.int32_value;
      _field = m_field_list[2];
      ability = _field.int32_value;
      _field = m_field_list[3];
      beast_id = _field.int64_value;
      _field = m_field_list[4];
      force = _field.int32_value;
    }

  }
}
