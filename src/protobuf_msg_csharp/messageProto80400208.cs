/*
 * Carries twenty-eight values for one role in slots 0 to 27: 64-bit ids in slots 0, 8 and 12, a
 * string in slot 9, one nested ProtoPairObj in slot 22, a list of ProtoMagicAppliancesInfo in slot
 * 25, and int32 values in all the others. Serialize copies the members into their slots and calls
 * serialize_stream. Deserialize resets, calls unserialize_stream, and copies the slots back; it
 * takes over the nested object and the list elements and nulls their slots. reset reuses the
 * current nested object, while Deserialize disposes it and adopts the one that was read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
namespace Proto {
  public class Proto80400208 : ProtoMessage,IDisposable,IObjectInPool{
    public void reset(){
      ProtoField field=null;
      // Field positions are fixed by index, and reset, Serialize and Deserialize all use the same
      // indices. Inserting a field means renumbering all three methods and raising m_field_size.
      field=m_field_list[0];
      field.field_type=2;
      field.int64_value=0;
      role_id=0;
      field=m_field_list[1];
      field.field_type=1;
      field.int32_value=0;
      update_type=0;
      field=m_field_list[2];
      field.field_type=1;
      field.int32_value=0;
      mount_id=0;
      field=m_field_list[3];
      field.field_type=1;
      field.int32_value=0;
      weapon_id=0;
      field=m_field_list[4];
      field.field_type=1;
      field.int32_value=0;
      clothes_id=0;
      field=m_field_list[5];
      field.field_type=1;
      field.int32_value=0;
      fashion_weapon=0;
      field=m_field_list[6];
      field.field_type=1;
      field.int32_value=0;
      fashion_clothes=0;
      field=m_field_list[7];
      field.field_type=1;
      field.int32_value=0;
      cur_label=0;
      field=m_field_list[8];
      // Slots 0, 8 and 12 are the only ones using int64_value, matching the long members role_id,
      // league_id and src_role_id.
      field.field_type=2;
      field.int64_value=0;
      league_id=0;
      field=m_field_list[9];
      // league_name resets to the empty string rather than null, matching its field initializer.
      field.field_type=7;
      field.string_value="";
      league_name="";
      field=m_field_list[10];
      field.field_type=1;
      field.int32_value=0;
      camp_id=0;
      field=m_field_list[11];
      field.field_type=1;
      field.int32_value=0;
      vip_type=0;
      field=m_field_list[12];
      field.field_type=2;
      field.int64_value=0;
      src_role_id=0;
      field=m_field_list[13];
      field.field_type=1;
      field.int32_value=0;
      role_level=0;
      field=m_field_list[14];
      field.field_type=1;
      field.int32_value=0;
      weapon_lvl=0;
      field=m_field_list[15];
      field.field_type=1;
      field.int32_value=0;
      is_protect=0;
      field=m_field_list[16];
      field.field_type=1;
      field.int32_value=0;
      value=0;
      field=m_field_list[17];
      field.field_type=1;
      field.int32_value=0;
      mount_lvl=0;
      field=m_field_list[18];
      field.field_type=1;
      field.int32_value=0;
      mw_id=0;
      field=m_field_list[19];
      field.field_type=1;
      field.int32_value=0;
      mw_rank_lvl=0;
      field=m_field_list[20];
      field.field_type=1;
      field.int32_value=0;
      refine_lvl=0;
      field=m_field_list[21];
      field.field_type=1;
      field.int32_value=0;
      skill_buff_id=0;
      field=m_field_list[22];
      field.field_type=8;
      field.field_type_name="ProtoPairObj";
      // A nested object that is already present is reset in place and kept. Only a null fairy_act
      // gets a new instance from ProtoFactory, so construction ends up taking the in-place branch.
      if(fairy_act!=null){
        fairy_act.reset();
      }
      else{
        fairy_act=ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
      }
      // After every reset the slot refers to the current fairy_act, whichever branch ran.
      field.object_value=fairy_act;
      field=m_field_list[23];
      field.field_type=1;
      field.int32_value=0;
      spoor_id=0;
      field=m_field_list[24];
      field.field_type=1;
      field.int32_value=0;
      soul_weapon=0;
      field=m_field_list[25];
      field.field_type=108;
      field.field_type_name="ProtoMagicAppliancesInfo";
      // Each ProtoMagicAppliancesInfo from the previous message is disposed before the list is
      // cleared. The slot then keeps or regains magic_appliances, as in the other list fields.
      if(magic_appliances != null && magic_appliances.Count > 0){
        for(int i=0;i<magic_appliances.Count;++i)
        magic_appliances[i].Dispose();
        magic_appliances.Clear();}
      if (field.object_value == null)
      {
        field.object_value = magic_appliances;
      }
      else
      {
        (field.object_value as IList).Clear();
      }
      field=m_field_list[26];
      field.field_type=1;
      field.int32_value=0;
      cloth_shape=0;
      field=m_field_list[27];
      field.field_type=1;
      field.int32_value=0;
      wing_shape=0;
      return;}
    public void Dispose(){
      ProtoFactory.Instance().recycle_instance("Proto80400208",this);}
    /// <summary>
    /// Scalars are copied into their slots, while slots 22 and 25 receive the member objects
    /// themselves. The writer therefore uses fairy_act and magic_appliances as they stand at this
    /// call.
    /// </summary>
    public override void Serialize(ProtoWriterStream stream){
      m_field_list[0].int64_value = role_id;
      m_field_list[1].int32_value = update_type;
      m_field_list[2].int32_value = mount_id;
      m_field_list[3].int32_value = weapon_id;
      m_field_list[4].int32_value = clothes_id;
      m_field_list[5].int32_value = fashion_weapon;
      m_field_list[6].int32_value = fashion_clothes;
      m_field_list[7].int32_value = cur_label;
      m_field_list[8].int64_value = league_id;
      m_field_list[9].string_value = league_name;
      m_field_list[10].int32_value = camp_id;
      m_field_list[11].int32_value = vip_type;
      m_field_list[12].int64_value = src_role_id;
      m_field_list[13].int32_value = role_level;
      m_field_list[14].int32_value = weapon_lvl;
      m_field_list[15].int32_value = is_protect;
      m_field_list[16].int32_value = value;
      m_field_list[17].int32_value = mount_lvl;
      m_field_list[18].int32_value = mw_id;
      m_field_list[19].int32_value = mw_rank_lvl;
      m_field_list[20].int32_value = refine_lvl;
      m_field_list[21].int32_value = skill_buff_id;
      m_field_list[22].object_value = fairy_act;
      m_field_list[23].int32_value = spoor_id;
      m_field_list[24].int32_value = soul_weapon;
      m_field_list[25].object_value = magic_appliances;
      m_field_list[26].int32_value = cloth_shape;
      m_field_list[27].int32_value = wing_shape;
      serialize_stream(stream);
      return;}
    public override void Deserialize(ProtoReaderStream stream){
      // Resetting first disposes the old magic_appliances elements and resets fairy_act, so
      // nothing from a pooled reuse carries over into the new values.
      reset();
      unserialize_stream(stream);
      ProtoField field =null;
      IList array = null;
      field=m_field_list[0];
      role_id=field.int64_value;
      field=m_field_list[1];
      update_type=field.int32_value;
      field=m_field_list[2];
      mount_id=field.int32_value;
      field=m_field_list[3];
      weapon_id=field.int32_value;
      field=m_field_list[4];
      clothes_id=field.int32_value;
      field=m_field_list[5];
      fashion_weapon=field.int32_value;
      field=m_field_list[6];
      fashion_clothes=field.int32_value;
      field=m_field_list[7];
      cur_label=field.int32_value;
      field=m_field_list[8];
      league_id=field.int64_value;
      field=m_field_list[9];
      league_name=field.string_value;
      field=m_field_list[10];
      camp_id=field.int32_value;
      field=m_field_list[11];
      vip_type=field.int32_value;
      field=m_field_list[12];
      src_role_id=field.int64_value;
      field=m_field_list[13];
      role_level=field.int32_value;
      field=m_field_list[14];
      weapon_lvl=field.int32_value;
      field=m_field_list[15];
      is_protect=field.int32_value;
      field=m_field_list[16];
      value=field.int32_value;
      field=m_field_list[17];
      mount_lvl=field.int32_value;
      field=m_field_list[18];
      mw_id=field.int32_value;
      field=m_field_list[19];
      mw_rank_lvl=field.int32_value;
      field=m_field_list[20];
      refine_lvl=field.int32_value;
      field=m_field_list[21];
      skill_buff_id=field.int32_value;
      field=m_field_list[22];
      // The nested object held before reading is disposed and then replaced by the slot's object.
      // If the slot holds no ProtoPairObj, fairy_act becomes null, and the next reset creates a
      // fresh one through the factory.
      if(fairy_act!=null){
        fairy_act.Dispose();
      }
      fairy_act=field.object_value as ProtoPairObj;
      // Clearing the slot leaves fairy_act as this message's only reference to the adopted object.
      field.object_value = null;
      field=m_field_list[23];
      spoor_id=field.int32_value;
      field=m_field_list[24];
      soul_weapon=field.int32_value;
      field=m_field_list[25];
      array = field.object_value as IList;
      // As with fairy_act, the list is taken from the slot and the slot is nulled, so the next
      // reset points it at magic_appliances again.
      field.object_value = null;
      if(array !=null){
        // Elements are appended in reading order, and the slot's list is cleared afterwards so
        // only magic_appliances refers to them.
        for(int i=0;i<array.Count;++i)
        magic_appliances.Add(array[i] as ProtoMagicAppliancesInfo);
        array.Clear();}
      field=m_field_list[26];
      cloth_shape=field.int32_value;
      field=m_field_list[27];
      wing_shape=field.int32_value;
      return;}
    public long role_id;
    public int update_type;
    public int mount_id;
    public int weapon_id;
    public int clothes_id;
    public int fashion_weapon;
    public int fashion_clothes;
    public int cur_label;
    public long league_id;
    public string league_name = "";
    public int camp_id;
    public int vip_type;
    public long src_role_id;
    public int role_level;
    public int weapon_lvl;
    public int is_protect;
    public int value;
    public int mount_lvl;
    public int mw_id;
    public int mw_rank_lvl;
    public int refine_lvl;
    public int skill_buff_id;
    /// <summary>
    /// Field initializers run before the constructor body, so fairy_act already exists when the
    /// constructor's reset runs. That reset therefore resets it in place instead of creating a
    /// second instance.
    /// </summary>
    public ProtoPairObj fairy_act= ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
    public int spoor_id;
    public int soul_weapon;
    public List<ProtoMagicAppliancesInfo> magic_appliances = new List<ProtoMagicAppliancesInfo>();
    public int cloth_shape;
    public int wing_shape;
    public Proto80400208(){
      // 28 slots, indices 0 to 27. reset touches every one of them, so it must follow init_fields.
      this.m_field_size=28;
      init_fields();
      reset();}
  }
}
