/*
 * Carries an int32 zone in slot 0 and an int64 league in slot 1 as a pooled message. Serialize
 * copies both fields into their slots before serialize_stream, and Deserialize resets, reads the
 * stream, then copies the slots back.
 */
using System;
namespace Proto {
  public class Proto10401710 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public int zone;
    public long league;
  // public methods
    public Proto10401710() {
      m_field_size = 2;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_zone = m_field_list[0];
      _field_zone.field_type = ProtoField.ProtoInt32Type;
      _field_zone.int32_value = 0;
      zone = 0;
      ProtoField _field_league = m_field_list[1];
      // Slot 1 is typed int64, so league is written and read through int64_value in Serialize and
      // Deserialize, never through int32_value.
      _field_league.field_type = ProtoField.ProtoInt64Type;
      _field_league.int64_value = 0L;
      league = 0L;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto10401710", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = zone;
      m_field_list[1].int64_value = league;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      _field = m_field_list[0];
      zone = _field.int32_value;
      _field = m_field_list[1];
      league = _field.int64_value;
    }

  }
}
