/*
 * Carries five values as a pooled message: four int32 (turn, amount, pos, zone) and one int64
 * (league), each in the m_field_list slot matching its declared position. The constructor sizes
 * the list to five and runs reset. Serialize copies the fields into their slots and calls
 * serialize_stream, while Deserialize resets, reads the stream, and copies the slots back.
 */
using System;
namespace Proto {
  public class Proto11400012 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public int turn;
    public int amount;
    public int pos;
    public long league;
    public int zone;
  // public methods
    public Proto11400012() {
      // Must be at least 5, since reset reads m_field_list[4] right after init_fields.
      m_field_size = 5;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_turn = m_field_list[0];
      _field_turn.field_type = ProtoField.ProtoInt32Type;
      _field_turn.int32_value = 0;
      turn = 0;
      ProtoField _field_amount = m_field_list[1];
      _field_amount.field_type = ProtoField.ProtoInt32Type;
      _field_amount.int32_value = 0;
      amount = 0;
      ProtoField _field_pos = m_field_list[2];
      _field_pos.field_type = ProtoField.ProtoInt32Type;
      _field_pos.int32_value = 0;
      pos = 0;
      ProtoField _field_league = m_field_list[3];
      _field_league.field_type = ProtoField.ProtoInt64Type;
      _field_league.int64_value = 0L;
      league = 0L;
      ProtoField _field_zone = m_field_list[4];
      _field_zone.field_type = ProtoField.ProtoInt32Type;
      _field_zone.int32_value = 0;
      zone = 0;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto11400012", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = turn;
      m_field_list[1].int32_value = amount;
      m_field_list[2].int32_value = pos;
      // Slot 3 is the only int64 slot, so league is the one field written through int64_value.
      m_field_list[3].int64_value = league;
      m_field_list[4].int32_value = zone;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      // reset runs first so the slots are typed and the fields zeroed before unserialize_stream
      // fills them.
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      _field = m_field_list[0];
      turn = _field.int32_value;
      _field = m_field_list[1];
      amount = _field.int32_value;
      _field = m_field_list[2];
      pos = _field.int32_value;
      _field = m_field_list[3];
      league = _field.int64_value;
      _field = m_field_list[4];
      zone = _field.int32_value;
    }

  }
}
