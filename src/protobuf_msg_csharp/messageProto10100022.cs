/*
 * Carries three int32 values and one string, each tied by position to slots 0 to 3 of
 * m_field_list. Serialize pushes the public fields into those slots and then calls
 * serialize_stream. Deserialize clears everything, lets unserialize_stream fill the slots, and
 * then pulls the values back by the same indices. Dispose recycles the instance through
 * ProtoFactory.
 */
using System;
namespace Proto {
  public class Proto10100022 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      field=m_field_list[0];
      field.field_type=1;
      field.int32_value=0;
      shop_type=0;
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      item_id=0;
      field=m_field_list[2];
      field.field_type=1;
      field.int32_value=0;
      item_anount=0;
      field=m_field_list[3];
      // Slot 3 takes type code 7, the code used here together with string_value. It resets to the
      // empty string rather than null, so player_name is never null right after a reset.
      field.field_type=7;
      field.string_value="";
      player_name="";
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto10100022",this);}
    public override void Serialize(ProtoWriterStream stream){
      m_field_list[0].int32_value = shop_type;
      m_field_list[1].int32_value = item_id;
      m_field_list[2].int32_value = item_anount;
      m_field_list[3].string_value = player_name;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      reset();
      unserialize_stream(stream);
      ProtoField field =null;
      field=m_field_list[0];
      shop_type=field.int32_value;
      field=m_field_list[1];
      item_id=field.int32_value;
      field=m_field_list[2];
      item_anount=field.int32_value;
      field=m_field_list[3];
      player_name=field.string_value;
      return;}
    public int shop_type;
    public int item_id;
    public int item_anount;
    public string player_name = "";
    public Proto10100022(){
      this.m_field_size=4;
      init_fields();
      reset();}
  }
}
