/*
 * Carries three int32 values, donate_type, donate_number and send_flag, mapped to slots 0 to 2.
 * The values are copied between the members and the slots around the base-class stream calls.
 */
using System;
namespace Proto {
  public class Proto10100613 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      donate_type=0;
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      donate_number=0;
      field=m_field_list[2];
      field.field_type=1;
      field.int32_value=0;
      send_flag=0;
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto10100613",this);}
    public override void Serialize(ProtoWriterStream stream){
      // The slot indices fix the field order. With donate_type 2, donate_number 50 and send_flag
      // 1, slots 0, 1 and 2 receive 2, 50 and 1, and Deserialize reads them back by the same
      // indices. Changing the indices on only one side would swap values.
      m_field_list[0].int32_value = donate_type;
      m_field_list[1].int32_value = donate_number;
      m_field_list[2].int32_value = send_flag;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field =null;
      field=m_field_list[0];
      donate_type=field.int32_value;
      field=m_field_list[1];
      donate_number=field.int32_value;
      field=m_field_list[2];
      send_flag=field.int32_value;
      return;}
    public int donate_type;
    public int donate_number;
    public int send_flag;
    public Proto10100613(){
      this.m_field_size=3;
      init_fields();
      reset();}
  }
}
