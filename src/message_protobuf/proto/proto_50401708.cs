/*
 * Carries an int64 self_league in slot 0 and a list of PTLeagueItem in slot 1 as a pooled message.
 * reset disposes and clears any held items. Serialize puts self_league and the rank_list object
 * into their slots before serialize_stream. Deserialize resets, reads the stream, then moves the
 * decoded items into rank_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto50401708 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public long self_league;
    public List<PTLeagueItem> rank_list = new List<PTLeagueItem> { };
  // public methods
    public Proto50401708() {
      m_field_size = 2;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_self_league = m_field_list[0];
      _field_self_league.field_type = ProtoField.ProtoInt64Type;
      _field_self_league.int64_value = 0L;
      self_league = 0L;
      ProtoField _field_rank_list = m_field_list[1];
      _field_rank_list.field_type = ProtoField.ProtoObjectListType;
      _field_rank_list.field_type_name = "PTLeagueItem";
      // Each held item is disposed before Clear, so a reused instance lets go of its old items
      // before taking new ones.
      if(rank_list != null && rank_list.Count > 0) {
        for (int _i = 0; _i < rank_list.Count; _i++) {
          rank_list[_i].Dispose();
        }
        rank_list.Clear();
      }
      if(_field_rank_list.object_value == null) {
          _field_rank_list.object_value = rank_list;
      }else{
          (_field_rank_list.object_value as IList).Clear();
      }
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto50401708", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].int64_value = self_league;
      m_field_list[1].object_value = rank_list;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      IList _field_list = null;
      _field = m_field_list[0];
      self_league = _field.int64_value;
      _field = m_field_list[1];
      // Items are moved, not copied: they are added to rank_list, the slot is nulled and the
      // decoded list is cleared. With three decoded items, rank_list ends with those three and the
      // decoded list ends empty.
      _field_list = _field.object_value as IList;
      _field.object_value = null;
      if (_field_list != null){
        for (int _i = 0; _i < _field_list.Count; _i ++){
          rank_list.Add(_field_list[_i] as PTLeagueItem);
        }
        _field_list.Clear();
      }
    }

  }
}
