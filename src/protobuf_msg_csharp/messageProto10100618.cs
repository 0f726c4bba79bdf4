/*
 * Carries one 64-bit value, role_index, in slot 0. reset zeroes it, Serialize copies it into the
 * slot, and Deserialize copies it back.
 */
using System;
namespace Proto {
  public class Proto10100618 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=2;
      field.int64_value=0;
      role_index=0;
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto10100618",this);}
    public override void Serialize(ProtoWriterStream stream){
      m_field_list[0].int64_value = role_index;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field =null;
      field=m_field_list[0];
      // Because reset ran before reading, this is 0 when the stream supplies nothing for slot 0,
      // even on a reused pooled instance.
      role_index=field.int64_value;
      return;}
    public long role_index;
    public Proto10100618(){
      this.m_field_size=1;
      init_fields();
      reset();}
  }
}
