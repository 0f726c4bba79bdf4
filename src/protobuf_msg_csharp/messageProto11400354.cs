/*
 * Carries one int32 value, cool_flag, in slot 0. It is copied into the slot by Serialize, copied
 * back by Deserialize, and zeroed on both sides by reset.
 */
using System;
namespace Proto {
  public class Proto11400354 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      cool_flag=0;
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto11400354",this);}
    public override void Serialize(ProtoWriterStream stream){
      m_field_list[0].int32_value = cool_flag;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      // reset has already zeroed slot 0, so a stream that leaves it unset yields cool_flag 0
      // rather than a stale pooled value.
      unserialize_stream(stream);
      ProtoField field =null;
      field=m_field_list[0];
      cool_flag=field.int32_value;
      return;}
    public int cool_flag;
    public Proto11400354(){
      this.m_field_size=1;
      init_fields();
      reset();}
  }
}
