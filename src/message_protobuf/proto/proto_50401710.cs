/*
 * Carries a list of ProtoLeagueMember (item_list, slot 0), a name, an int32 total_force,
 * server_prev and league_leader as a pooled message, each in the m_field_list slot of its declared
 * position. reset disposes and clears held members and empties the list slot. It also sets the
 * three string slots and fields to empty strings and total_force to 0. Serialize points slot 0 at
 * item_list and copies the scalars before serialize_stream. Deserialize resets, reads, then moves
 * the decoded members into item_list and copies the scalars back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto50401710 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public List<ProtoLeagueMember> item_list = new List<ProtoLeagueMember> { };
    public string name = "";
    public int total_force;
    public string server_prev = "";
    public string league_leader = "";
  // public methods
    public Proto50401710() {
      m_field_size = 5;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_item_list = m_field_list[0];
      _field_item_list.field_type = ProtoField.ProtoObjectListType;
      _field_item_list.field_type_name = "ProtoLeagueMember";
      // Members are held by item_list, so each is disposed before the list is emptied.
      if(item_list != null && item_list.Count > 0) {
        for (int _i = 0; _i < item_list.Count; _i++) {
          item_list[_i].Dispose();
        }
        item_list.Clear();
      }
      if(_field_item_list.object_value == null) {
          _field_item_list.object_value = item_list;
      }else{
          (_field_item_list.object_value as IList).Clear();
      }
      ProtoField _field_name = m_field_list[1];
      _field_name.field_type = ProtoField.ProtoStringType;
      // Strings reset to "" rather than null, so name, server_prev and league_leader are non-null
      // after reset.
      _field_name.string_value = "";
      name = "";
      ProtoField _field_total_force = m_field_list[2];
      _field_total_force.field_type = ProtoField.ProtoInt32Type;
      _field_total_force.int32_value = 0;
      total_force = 0;
      ProtoField _field_server_prev = m_field_list[3];
      _field_server_prev.field_type = ProtoField.ProtoStringType;
      _field_server_prev.string_value = "";
      server_prev = "";
      ProtoField _field_league_leader = m_field_list[4];
      _field_league_leader.field_type = ProtoField.ProtoStringType;
      _field_league_leader.string_value = "";
      league_leader = "";
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto50401710", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = item_list;
      m_field_list[1].string_value = name;
      m_field_list[2].int32_value = total_force;
      m_field_list[3].string_value = server_prev;
      m_field_list[4].string_value = league_leader;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      IList _field_list = null;
      _field = m_field_list[0];
      _field_list = _field.object_value as IList;
      // Detaching the slot and clearing the source list after the copy leaves item_list as the
      // only holder. With two decoded members, item_list gains both and the source list ends with
      // zero.
      _field.object_value = null;
      if (_field_list != null){
        for (int _i = 0; _i < _field_list.Count; _i ++){
          item_list.Add(_field_list[_i] as ProtoLeagueMember);
        }
        _field_list.Clear();
      }
      _field = m_field_list[1];
      name = _field.string_value;
      _field = m_field_list[2];
      total_force = _field.int32_value;
      _field = m_field_list[3];
      server_prev = _field.string_value;
      _field = m_field_list[4];
      league_leader = _field.string_value;
    }

  }
}
