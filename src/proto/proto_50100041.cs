/*
 * Carries a list of ProtoTravelClientRank (rank_info, slot 0), one nested ProtoTravelClientRank
 * (self, slot 1), and int32 total_page and pre_page (slots 2 and 3) as a pooled message. self is
 * obtained through ProtoFactory, and both the list entries and self are disposed by this message.
 * reset disposes the list entries, resets or recreates self, and attaches both to their slots.
 * Deserialize resets and reads, then moves the decoded entries into rank_info and swaps self for
 * the decoded object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto50100041 : ProtoMessage, IDisposable, IObjectInPool {
  // public:
    public List<ProtoTravelClientRank> rank_info = new List<ProtoTravelClientRank> { };
    /// <summary>
    /// Created from the factory at construction, so self is non-null before the constructor's reset
    /// runs.
    /// </summary>
    public ProtoTravelClientRank self = ProtoFactory.Instance().create_instance("ProtoTravelClientRank") as ProtoTravelClientRank;
    public int total_page;
    public int pre_page;
  // public methods
    public Proto50100041() {
      m_field_size = 4;
      init_fields();
      reset();
    }
    public  void reset() {
      ProtoField _field_rank_info = m_field_list[0];
      _field_rank_info.field_type = ProtoField.ProtoObjectListType;
      _field_rank_info.field_type_name = "ProtoTravelClientRank";
      if(rank_info != null && rank_info.Count > 0) {
        for (int _i = 0; _i < rank_info.Count; _i++) {
          rank_info[_i].Dispose();
        }
        rank_info.Clear();
      }
      if(_field_rank_info.object_value == null) {
          _field_rank_info.object_value = rank_info;
      }else{
          (_field_rank_info.object_value as IList).Clear();
      }
      ProtoField _field_self = m_field_list[1];
      _field_self.field_type = ProtoField.ProtoMessageType;
      _field_self.field_type_name = "ProtoTravelClientRank";
      // An existing self is reset and kept. A null self, as when slot 1 did not hold a
      // ProtoTravelClientRank at the last Deserialize, is replaced by a new factory instance.
      if (self != null){
        self.reset();
      }else{
        self = ProtoFactory.Instance().create_instance("ProtoTravelClientRank") as ProtoTravelClientRank;
      }
      _field_self.object_value = self;
      ProtoField _field_total_page = m_field_list[2];
      _field_total_page.field_type = ProtoField.ProtoInt32Type;
      _field_total_page.int32_value = 0;
      total_page = 0;
      ProtoField _field_pre_page = m_field_list[3];
      _field_pre_page.field_type = ProtoField.ProtoInt32Type;
      _field_pre_page.int32_value = 0;
      pre_page = 0;
    }

    public void Dispose() {
        ProtoFactory.Instance().recycle_instance("Proto50100041", this);
    }
  // public methods
    public override void Serialize(ProtoWriterStream stream) {
      m_field_list[0].object_value = rank_info;
      m_field_list[1].object_value = self;
      m_field_list[2].int32_value = total_page;
      m_field_list[3].int32_value = pre_page;
      serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream) {
      reset();
      unserialize_stream(stream);
      ProtoField _field = null;
      IList _field_list = null;
      _field = m_field_list[0];
      _field_list = _field.object_value as IList;
      _field.object_value = null;
      if (_field_list != null){
        for (int _i = 0; _i < _field_list.Count; _i ++){
          rank_info.Add(_field_list[_i] as ProtoTravelClientRank);
        }
        _field_list.Clear();
      }
      _field = m_field_list[1];
      // The current self is disposed and replaced by the decoded object from slot 1. The slot is
      // then nulled so only self refers to it.
      if(self != null) {
        self.Dispose();
      }
      self = _field.object_value as ProtoTravelClientRank;
      _field.object_value = null;
      _field = m_field_list[2];
      total_page = _field.int32_value;
      _field = m_field_list[3];
      pre_page = _field.int32_value;
    }

  }
}
