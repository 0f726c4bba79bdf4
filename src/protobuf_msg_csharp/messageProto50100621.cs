/*
 * Carries a list of ProtoLeagueLog messages in slot 0 plus two int32 values, cur_page and
 * total_page, in slots 1 and 2. The list is exchanged with slot 0 as an object. reset disposes the
 * old elements, Serialize attaches log_set, and Deserialize drains the slot's list into log_set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto50100621 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=108;
      field.field_type_name="ProtoLeagueLog";
      // The previous elements are disposed one by one before log_set is cleared. A null or empty
      // list skips this step.
      if(log_set != null && log_set.Count > 0){
        for(int i=0;i<log_set.Count;++i)
        log_set[i].Dispose();
        log_set.Clear();}
      if (field.object_value == null)
      {
        field.object_value = log_set;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      cur_page=0;
      field=m_field_list[2];
      field.field_type=1;
      field.int32_value=0;
      total_page=0;
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto50100621",this);}
    public override void Serialize(ProtoWriterStream stream){
      m_field_list[0].object_value = log_set;
      m_field_list[1].int32_value = cur_page;
      m_field_list[2].int32_value = total_page;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field =null;
      IList array = null;
      field=m_field_list[0];
      array = field.object_value as IList;
      // Detaching the slot here lets the next reset point slot 0 back at log_set.
      field.object_value = null;
      if(array !=null){
        // Elements keep their reading order in log_set, and the source list is emptied afterwards
        // so only log_set holds them.
        for(int i=0;i<array.Count;++i)
        log_set.Add(array[i] as ProtoLeagueLog);
        array.Clear();}
      field=m_field_list[1];
      cur_page=field.int32_value;
      field=m_field_list[2];
      total_page=field.int32_value;
      return;}
    public int cur_page;
    public int total_page;
    public List<ProtoLeagueLog> log_set = new List<ProtoLeagueLog>();
    public Proto50100621(){
      this.m_field_size=3;
      init_fields();
      reset();}
  }
}
