/*
 * Carries role_set, a list of 64-bit values, through slot 0 by sharing the list object between the
 * member and the slot rather than copying its entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto10100620 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=102;
      role_set.Clear();
      // A slot that is still empty is pointed at role_set. Otherwise the list it already holds is
      // emptied, which after Serialize is role_set itself.
      if (field.object_value == null)
      {
        field.object_value = role_set;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto10100620",this);}
    public override void Serialize(ProtoWriterStream stream){
      m_field_list[0].object_value = role_set;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field =null;
      field=m_field_list[0];
      role_set=field.object_value as List<long>;
      // Nulling the slot after role_set takes over its list means the next reset re-attaches
      // role_set instead of clearing a list still in use.
      field.object_value=null;
      return;}
    public List<long> role_set = new List<long>();
    public Proto10100620(){
      this.m_field_size=1;
      init_fields();
      reset();}
  }
}
