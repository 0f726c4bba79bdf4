/*
 * Carries one int32 value, vip_type, in slot 0. It is moved between the member and the slot around
 * serialize_stream and unserialize_stream, and the instance is recycled through ProtoFactory on
 * Dispose.
 */
using System;
namespace Proto {
  public class Proto11400803 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      vip_type=0;
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto11400803",this);}
    public override void Serialize(ProtoWriterStream stream){
      m_field_list[0].int32_value = vip_type;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field =null;
      field=m_field_list[0];
      // Reads 0 if the stream did not set slot 0, since reset cleared the slot before
      // unserialize_stream ran.
      vip_type=field.int32_value;
      return;}
    public int vip_type;
    public Proto11400803(){
      this.m_field_size=1;
      init_fields();
      reset();}
  }
}
