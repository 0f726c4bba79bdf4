/*
 * Carries a list of ProtoLMRole entries (rank_list, slot 0) and self_rank, self_role and
 * self_league (slots 1 to 3) as a pooled message. Serialize sets slot 0's object_value to
 * rank_list itself, so serialize_stream sees the live list. Deserialize resets and lets
 * unserialize_stream fill the slots. It then moves each decoded element out of the slot's list
 * into rank_list and detaches the slot, so rank_list alone holds them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto50401707 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public List<ProtoLMRole> rank_list = new List<ProtoLMRole> { };
    public int self_rank;
    public long self_role;
    public long self_league;
  // public methods
    public Proto50401707() {
      m_field_size = 4;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_rank_list = m_field_list[0];
      _field_rank_list.field_type = ProtoField.ProtoObjectListType;
      _field_rank_list.field_type_name = "ProtoLMRole";
      // Elements belong to rank_list, so each is disposed before the list is emptied. An empty or
      // null list skips this step.
      if(rank_list != null && rank_list.Count > 0) {
        for (int _i = 0; _i < rank_list.Count; _i++) {
          rank_list[_i].Dispose();
        }
        rank_list.Clear();
      }
      // On first use the slot is pointed at rank_list; otherwise whatever list the slot already
      // holds is emptied.
      if(_field_rank_list.object_value == null) {
          _field_rank_list.object_value = rank_list;
      }else{
          (_field_rank_list.object_value as IList).Clear();
      }
      ProtoField _field_self_rank = m_field_list[1];
      _field_self_rank.field_type = ProtoField.ProtoInt32Type;
      _field_self_rank.int32_value = 0;
      self_rank = 0;
      ProtoField _field_self_role = m_field_list[2];
      _field_self_role.field_type = ProtoField.ProtoInt64Type;
      _field_self_role.int64_value = 0L;
      self_role = 0L;
      ProtoField _field_self_league = m_field_list[3];
      _field_self_league.field_type = ProtoField.ProtoInt64Type;
      _field_self_league.int64_value = 0L;
      self_league = 0L;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto50401707", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = rank_list;
      m_field_list[1].int32_value = self_rank;
      m_field_list[2].int64_value = self_role;
      m_field_list[3].int64_value = self_league;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      IList _field_list = null;
      _field = m_field_list[0];
      _field_list = _field.object_value as IList;
      // The slot is nulled so it keeps no reference to the decoded list. The next reset points it
      // at rank_list again.
      _field.object_value = null;
      if (_field_list != null){
        for (int _i = 0; _i < _field_list.Count; _i ++){
          rank_list.Add(_field_list[_i] as ProtoLMRole);
        }
        _field_list.Clear();
      }
      _field = m_field_list[1];
      self_rank = _field.int32_value;
      _field = m_field_list[2];
      self_role = _field.int64_value;
      _field = m_field_list[3];
      self_league = _field.int64_value;
    }

  }
}
