/*
 * Carries a nested ProtoTravelAct (info, slot 0) and an int64 tick (slot 1) as a pooled message.
 * reset resets info, or creates it through ProtoFactory if null, and attaches it to slot 0.
 * Deserialize resets and reads, then replaces info with the object decoded into slot 0.
 */
using System;
namespace Proto {
  public class Proto50100042 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public ProtoTravelAct info = ProtoFactory.Instance().create_instance("ProtoTravelAct") as ProtoTravelAct;
    public long tick;
  // public methods
    public Proto50100042() {
      m_field_size = 2;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_info = m_field_list[0];
      _field_info.field_type = ProtoField.ProtoMessageType;
      _field_info.field_type_name = "ProtoTravelAct";
      if (info != null){
        info.reset();
      }else{
        info = ProtoFactory.Instance().create_instance("ProtoTravelAct") as ProtoTravelAct;
      }
      _field_info.object_value = info;
      ProtoField _field_tick = m_field_list[1];
      _field_tick.field_type = ProtoField.ProtoInt64Type;
      _field_tick.int64_value = 0L;
      tick = 0L;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto50100042", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = info;
      m_field_list[1].int64_value = tick;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      _field = m_field_list[0];
      // The old info is disposed before the swap, and the slot is nulled after it. If the slot's
      // object is not a ProtoTravelAct, info becomes null until the next reset recreates it.
      if(info != null) {
        info.Dispose();
      }
      info = _field.object_value as ProtoTravelAct;
      _field.object_value = null;
      _field = m_field_list[1];
      tick = _field.int64_value;
    }

  }
}
