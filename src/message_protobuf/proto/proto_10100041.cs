/*
 * Carries four int32 values as a pooled message whose public fields mirror the m_field_list slots
 * by position: area_id in 0, act_type in 1, page in 2 and size in 3. Serialize copies the fields
 * into their slots, then calls serialize_stream. Deserialize calls reset, then unserialize_stream,
 * then copies the slots back.
 */
using System;
namespace Proto {
  public class Proto10100041 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public int area_id;
    public int act_type;
    public int page;
    public int size;
  // public methods
    public Proto10100041() {
      // Set before init_fields and reset, since reset indexes slots 0 through 3 right after.
      m_field_size = 4;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_area_id = m_field_list[0];
      _field_area_id.field_type = ProtoField.ProtoInt32Type;
      _field_area_id.int32_value = 0;
      area_id = 0;
      ProtoField _field_act_type = m_field_list[1];
      _field_act_type.field_type = ProtoField.ProtoInt32Type;
      _field_act_type.int32_value = 0;
      act_type = 0;
      ProtoField _field_page = m_field_list[2];
      _field_page.field_type = ProtoField.ProtoInt32Type;
      _field_page.int32_value = 0;
      page = 0;
      ProtoField _field_size = m_field_list[3];
      _field_size.field_type = ProtoField.ProtoInt32Type;
      _field_size.int32_value = 0;
      size = 0;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto10100041", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      // With page = 2, slot 2 holds 2 when serialize_stream runs. The slot indexes here must match
      // those in reset and Deserialize.
      m_field_list[0].int32_value = area_id;
      m_field_list[1].int32_value = act_type;
      m_field_list[2].int32_value = page;
      m_field_list[3].int32_value = size;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      _field = m_field_list[0];
      area_id = _field.int32_value;
      _field = m_field_list[1];
      act_type = _field.int32_value;
      _field = m_field_list[2];
      page = _field.int32_value;
      _field = m_field_list[3];
      size = _field.int32_value;
    }

  }
}
