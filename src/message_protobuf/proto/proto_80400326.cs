/*
 * Carries turn, self_id, self_league, self_resource, a ProtoLMRole list five_rank and left_time as
 * a pooled message, in slots 0 to 5 of m_field_list. The list sits in slot 4 between scalar slots,
 * so every method walks the slots in declared order and treats slot 4 as an object list. reset
 * disposes and clears held entries. Serialize points slot 4 at five_rank before serialize_stream.
 * Deserialize resets, reads, then moves the decoded entries into five_rank.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto80400326 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public int turn;
    public long self_id;
    public long self_league;
    public int self_resource;
    public List<ProtoLMRole> five_rank = new List<ProtoLMRole> { };
    public int left_time;
  // public methods
    public Proto80400326() {
      // Six slots are needed because reset reaches m_field_list[5] after init_fields.
      m_field_size = 6;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_turn = m_field_list[0];
      _field_turn.field_type = ProtoField.ProtoInt32Type;
      _field_turn.int32_value = 0;
      turn = 0;
      ProtoField _field_self_id = m_field_list[1];
      _field_self_id.field_type = ProtoField.ProtoInt64Type;
      _field_self_id.int64_value = 0L;
      self_id = 0L;
      ProtoField _field_self_league = m_field_list[2];
      _field_self_league.field_type = ProtoField.ProtoInt64Type;
      _field_self_league.int64_value = 0L;
      self_league = 0L;
      ProtoField _field_self_resource = m_field_list[3];
      _field_self_resource.field_type = ProtoField.ProtoInt32Type;
      _field_self_resource.int32_value = 0;
      self_resource = 0;
      ProtoField _field_five_rank = m_field_list[4];
      _field_five_rank.field_type = ProtoField.ProtoObjectListType;
      _field_five_rank.field_type_name = "ProtoLMRole";
      // Entries are disposed before Clear, so a reused message does not keep its previous entries.
      if(five_rank != null && five_rank.Count > 0) {
        for (int _i = 0; _i < five_rank.Count; _i++) {
          five_rank[_i].Dispose();
        }
        five_rank.Clear();
      }
      // If the slot still points at a list, that list is emptied. If Deserialize had nulled it, it
      // is pointed at five_rank again.
      if(_field_five_rank.object_value == null) {
          _field_five_rank.object_value = five_rank;
      }else{
          (_field_five_rank.object_value as IList).Clear();
      }
      ProtoField _field_left_time = m_field_list[5];
      _field_left_time.field_type = ProtoField.ProtoInt32Type;
      _field_left_time.int32_value = 0;
      left_time = 0;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto80400326", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int32_value = turn;
      m_field_list[1].int64_value = self_id;
      m_field_list[2].int64_value = self_league;
      m_field_list[3].int32_value = self_resource;
      m_field_list[4].object_value = five_rank;
      m_field_list[5].int32_value = left_time;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      IList _field_list = null;
      _field = m_field_list[0];
      turn = _field.int32_value;
      _field = m_field_list[1];
      self_id = _field.int64_value;
      _field = m_field_list[2];
      self_league = _field.int64_value;
      _field = m_field_list[3];
      self_resource = _field.int32_value;
      _field = m_field_list[4];
      _field_list = _field.object_value as IList;
      // The slot is detached and its list cleared after the copy. With five decoded entries,
      // five_rank gains all five and no other holder remains in this message.
      _field.object_value = null;
      if (_field_list != null){
        for (int _i = 0; _i < _field_list.Count; _i ++){
          five_rank.Add(_field_list[_i] as ProtoLMRole);
        }
        _field_list.Clear();
      }
      _field = m_field_list[5];
      left_time = _field.int32_value;
    }

  }
}
