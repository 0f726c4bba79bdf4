/*
 * Carries a list of ProtoLeagueApply messages in slot 0 and four int32 values in slots 1 to 4. The
 * list slot shares the list object with apply_set rather than copying elements. reset disposes the
 * old elements, Serialize hands apply_set to the slot, and Deserialize drains whatever list the
 * reader left in the slot into apply_set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto50100615 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=108;
      field.field_type_name="ProtoLeagueApply";
      // Disposes every element from the previous message before emptying apply_set. Pooled
      // elements are therefore released each time this instance is reset or deserialized.
      if(apply_set != null && apply_set.Count > 0){
        for(int i=0;i<apply_set.Count;++i)
        apply_set[i].Dispose();
        apply_set.Clear();}
      if (field.object_value == null)
      {
        field.object_value = apply_set;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      page_index=0;
      field=m_field_list[2];
      field.field_type=1;
      field.int32_value=0;
      total_page=0;
      field=m_field_list[3];
      field.field_type=1;
      field.int32_value=0;
      auto_flag=0;
      field=m_field_list[4];
      field.field_type=1;
      field.int32_value=0;
      accept_force=0;
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto50100615",this);}
    public override void Serialize(ProtoWriterStream stream){
      m_field_list[0].object_value = apply_set;
      m_field_list[1].int32_value = page_index;
      m_field_list[2].int32_value = total_page;
      m_field_list[3].int32_value = auto_flag;
      m_field_list[4].int32_value = accept_force;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field =null;
      IList array = null;
      field=m_field_list[0];
      array = field.object_value as IList;
      // The slot is nulled before copying, so the next reset re-attaches apply_set to it instead
      // of clearing the reader's list.
      field.object_value = null;
      if(array !=null){
        // Entries are appended in reading order. With three entries in the slot list, apply_set
        // gains those three, and the source list is then cleared so it no longer refers to them.
        for(int i=0;i<array.Count;++i)
        apply_set.Add(array[i] as ProtoLeagueApply);
        array.Clear();}
      field=m_field_list[1];
      page_index=field.int32_value;
      field=m_field_list[2];
      total_page=field.int32_value;
      field=m_field_list[3];
      auto_flag=field.int32_value;
      field=m_field_list[4];
      accept_force=field.int32_value;
      return;}
    public int page_index;
    public int total_page;
    public int auto_flag;
    public int accept_force;
    public List<ProtoLeagueApply> apply_set = new List<ProtoLeagueApply>();
    public Proto50100615(){
      // Five slots, indices 0 to 4. reset touches each of them, so it runs after init_fields.
      this.m_field_size=5;
      init_fields();
      reset();}
  }
}
