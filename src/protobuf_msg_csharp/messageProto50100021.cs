/*
 * Carries a list of ProtoMallList messages in slot 0 and three int32 values in slots 1 to 3. Slot
 * 0 holds a list object rather than a value. Serialize points the slot at mall_list, Deserialize
 * moves the elements the reader left in the slot into mall_list, and the next reset disposes them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto50100021 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=108;
      field.field_type_name="ProtoMallList";
      // Each old element is disposed before the list is emptied, so elements from the previous
      // message are released rather than simply dropped. An empty list skips the loop.
      if(mall_list != null && mall_list.Count > 0){
        for(int i=0;i<mall_list.Count;++i)
        mall_list[i].Dispose();
        mall_list.Clear();}
      if (field.object_value == null)
      {
        field.object_value = mall_list;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      activity_active=0;
      field=m_field_list[2];
      field.field_type=1;
      field.int32_value=0;
      left_time=0;
      field=m_field_list[3];
      field.field_type=1;
      field.int32_value=0;
      vip_lvl=0;
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto50100021",this);}
    public override void Serialize(ProtoWriterStream stream){
      m_field_list[0].object_value = mall_list;
      m_field_list[1].int32_value = activity_active;
      m_field_list[2].int32_value = left_time;
      m_field_list[3].int32_value = vip_lvl;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field =null;
      IList array = null;
      field=m_field_list[0];
      array = field.object_value as IList;
      // The slot is emptied before copying, so the next reset sees null and points it at mall_list
      // again.
      field.object_value = null;
      if(array !=null){
        // If the slot list holds two ProtoMallList entries, both are appended to mall_list in
        // order. The source list is then cleared, so only mall_list refers to them.
        for(int i=0;i<array.Count;++i)
        mall_list.Add(array[i] as ProtoMallList);
        array.Clear();}
      field=m_field_list[1];
      activity_active=field.int32_value;
      field=m_field_list[2];
      left_time=field.int32_value;
      field=m_field_list[3];
      vip_lvl=field.int32_value;
      return;}
    public int activity_active;
    public int left_time;
    public int vip_lvl;
    public List<ProtoMallList> mall_list = new List<ProtoMallList>();
    public Proto50100021(){
      this.m_field_size=4;
      init_fields();
      reset();}
  }
}
