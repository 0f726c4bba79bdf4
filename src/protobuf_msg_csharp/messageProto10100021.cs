/*
 * Carries one int32 value, mall_type, in field slot 0. Serialize copies it into the slot before
 * calling serialize_stream, Deserialize copies it back out, and Dispose returns the object to the
 * ProtoFactory pool.
 */
using System;
namespace Proto {
  public class Proto10100021 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      mall_type=0;
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto10100021",this);}
    public override void Serialize(ProtoWriterStream stream){
      m_field_list[0].int32_value = mall_type;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      // Clearing first matters when an instance is reused from the pool: any slot the stream
      // leaves unset reads back as 0 instead of the previous message's value.
      reset();
      unserialize_stream(stream);
      ProtoField field =null;
      field=m_field_list[0];
      mall_type=field.int32_value;
      return;}
    public int mall_type;
    public Proto10100021(){
      this.m_field_size=1;
      init_fields();
      reset();}
  }
}
