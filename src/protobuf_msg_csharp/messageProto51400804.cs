/*
 * Carries eight int32 values in slots 0 to 7, two lists of nested messages (ProtoItem in slot 8
 * and ProtoVipGift in slot 9), and one more int32 in slot 10. Scalars are copied directly between
 * members and slots. Each list slot instead holds a list object: reset empties it after disposing
 * its elements, Serialize points it at the member list, and Deserialize drains it into the member
 * list. Every access is by fixed index, so the eleven slots and m_field_size of 11 have to stay in
 * step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto51400804 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      vip_type=0;
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      isHaveGift=0;
      field=m_field_list[2];
      field.field_type=1;
      field.int32_value=0;
      free_divine_reset=0;
      field=m_field_list[3];
      field.field_type=1;
      field.int32_value=0;
      free_transfer=0;
      field=m_field_list[4];
      field.field_type=1;
      field.int32_value=0;
      free_divine_get=0;
      field=m_field_list[5];
      field.field_type=1;
      field.int32_value=0;
      free_dg_pro_cool=0;
      field=m_field_list[6];
      field.field_type=1;
      field.int32_value=0;
      need_gold=0;
      field=m_field_list[7];
      field.field_type=1;
      field.int32_value=0;
      gold=0;
      field=m_field_list[8];
      field.field_type=108;
      field.field_type_name="ProtoItem";
      // Elements from the previous message are disposed one by one before item_list is cleared. A
      // null or empty list skips the loop.
      if(item_list != null && item_list.Count > 0){
        for(int i=0;i<item_list.Count;++i)
        item_list[i].Dispose();
        item_list.Clear();}
      if (field.object_value == null)
      {
        field.object_value = item_list;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field=m_field_list[9];
      field.field_type=108;
      field.field_type_name="ProtoVipGift";
      // The same dispose-then-clear step as for slot 8, applied to vip_gift and slot 9. Its type
      // name goes with code 108, just as ProtoItem does above.
      if(vip_gift != null && vip_gift.Count > 0){
        for(int i=0;i<vip_gift.Count;++i)
        vip_gift[i].Dispose();
        vip_gift.Clear();}
      if (field.object_value == null)
      {
        field.object_value = vip_gift;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field=m_field_list[10];
      field.field_type=1;
      field.int32_value=0;
      free_relive_times=0;
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto51400804",this);}
    public override void Serialize(ProtoWriterStream stream){
      // The scalar slots receive copies of the int32 members, while slots 8 and 9 receive the list
      // objects themselves. The writer therefore sees the lists exactly as they are at this call.
      m_field_list[0].int32_value = vip_type;
      m_field_list[1].int32_value = isHaveGift;
      m_field_list[2].int32_value = free_divine_reset;
      m_field_list[3].int32_value = free_transfer;
      m_field_list[4].int32_value = free_divine_get;
      m_field_list[5].int32_value = free_dg_pro_cool;
      m_field_list[6].int32_value = need_gold;
      m_field_list[7].int32_value = gold;
      m_field_list[8].object_value = item_list;
      m_field_list[9].object_value = vip_gift;
      m_field_list[10].int32_value = free_relive_times;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field =null;
      // One IList variable serves both list slots and is reassigned before each use.
      IList array = null;
      field=m_field_list[0];
      vip_type=field.int32_value;
      field=m_field_list[1];
      isHaveGift=field.int32_value;
      field=m_field_list[2];
      free_divine_reset=field.int32_value;
      field=m_field_list[3];
      free_transfer=field.int32_value;
      field=m_field_list[4];
      free_divine_get=field.int32_value;
      field=m_field_list[5];
      free_dg_pro_cool=field.int32_value;
      field=m_field_list[6];
      need_gold=field.int32_value;
      field=m_field_list[7];
      gold=field.int32_value;
      field=m_field_list[8];
      array = field.object_value as IList;
      // Nulling the slot hands the reader's list over to this method and lets the next reset point
      // slot 8 at item_list again.
      field.object_value = null;
      if(array !=null){
        // With three ProtoItem entries in the slot list, item_list gains them in the same order.
        // The slot list is then cleared and holds none.
        for(int i=0;i<array.Count;++i)
        item_list.Add(array[i] as ProtoItem);
        array.Clear();}
      field=m_field_list[9];
      array = field.object_value as IList;
      // Slot 9 is drained the same way into vip_gift, in reading order, after its slot has been
      // detached.
      field.object_value = null;
      if(array !=null){
        for(int i=0;i<array.Count;++i)
        vip_gift.Add(array[i] as ProtoVipGift);
        array.Clear();}
      field=m_field_list[10];
      free_relive_times=field.int32_value;
      return;}
    public int vip_type;
    public int isHaveGift;
    public int free_divine_reset;
    public int free_transfer;
    public int free_divine_get;
    public int free_dg_pro_cool;
    public int need_gold;
    public int gold;
    public List<ProtoItem> item_list = new List<ProtoItem>();
    public List<ProtoVipGift> vip_gift = new List<ProtoVipGift>();
    public int free_relive_times;
    public Proto51400804(){
      // 11 is the highest slot index used (10) plus one. reset touches every slot from 0 to 10, so
      // it comes after init_fields.
      this.m_field_size=11;
      init_fields();
      reset();}
  }
}
