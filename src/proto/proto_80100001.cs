/*
 * Carries one list of ProtoPairObj, act_list, in slot 0 of m_field_list as a pooled message. reset
 * disposes and clears held items and attaches or empties the slot's list. Serialize points the
 * slot at act_list before serialize_stream. Deserialize resets, reads, then moves the decoded
 * items into act_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto80100001 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public List<ProtoPairObj> act_list = new List<ProtoPairObj> { };
  // public methods
    public Proto80100001() {
      m_field_size = 1;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_act_list = m_field_list[0];
      _field_act_list.field_type = ProtoField.ProtoObjectListType;
      _field_act_list.field_type_name = "ProtoPairObj";
      // Items are disposed before Clear since act_list holds them; nothing happens for an empty
      // list.
      if(act_list != null && act_list.Count > 0) {
        for (int _i = 0; _i < act_list.Count; _i++) {
          act_list[_i].Dispose();
        }
        act_list.Clear();
      }
      if(_field_act_list.object_value == null) {
          _field_act_list.object_value = act_list;
      }else{
          (_field_act_list.object_value as IList).Clear();
      }
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto80100001", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = act_list;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      IList _field_list = null;
      _field = m_field_list[0];
      _field_list = _field.object_value as IList;
      // With the slot nulled and the source list cleared after the copy, act_list is the only
      // holder of the decoded items.
      _field.object_value = null;
      if (_field_list != null){
        for (int _i = 0; _i < _field_list.Count; _i ++){
          act_list.Add(_field_list[_i] as ProtoPairObj);
        }
        _field_list.Clear();
      }
    }

  }
}
