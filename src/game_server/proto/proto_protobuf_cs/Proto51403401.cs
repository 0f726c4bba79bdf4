/*
 * Message with eight int32 values and two List<int> fields, skill_list and skill_level_list,
 * spread over ten slots. Slot order is not declaration order: level is slot 0, skill_list slot 5,
 * total_progress slot 6 and skill_level_list slot 7, and every method uses these same indexes.
 * Integer lists need no disposal, so reset only clears them. Deserialize takes over the decoded
 * list object from the slot instead of copying its entries.
 */
namespace Proto {
using System;
using System.Collections;

public class Proto51403401:ProtoMessage, System.IDisposable, IObjectInPool{

		public System.Collections.Generic.List<int> skill_list = new System.Collections.Generic.List<int>();	///<当前还存在的技能
	public System.Collections.Generic.List<int> skill_level_list = new System.Collections.Generic.List<int>();	///<skill_list中元素对应技能的等级
	public int level = 0;	///<等级
	public int progress = 0;	///<进度
	public int cost_item = 0;	///<成长碎片数
	public int cost_money = 0;	///<元宝数
	public int is_max_level = 0;	///<是否达到满级  1是
	public int total_progress = 0;	///<进度总数
	public int shape_id = 0;	///<服装ID
	public int client_shape_id = 0;	///<客户端形象id

		public Proto51403401(){

		// There are ten slots, indexes 0 to 9. Adding a field means raising this count and
		// handling the new index in reset, Serialize and Deserialize.
		m_field_size = 10;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_level = m_field_list[0];
		param_level.field_type = 1;
		param_level.int32_value = 0;
		level = 0;
		ProtoField param_progress = m_field_list[1];
		param_progress.field_type = 1;
		param_progress.int32_value = 0;
		progress = 0;
		ProtoField param_cost_item = m_field_list[2];
		param_cost_item.field_type = 1;
		param_cost_item.int32_value = 0;
		cost_item = 0;
		ProtoField param_cost_money = m_field_list[3];
		param_cost_money.field_type = 1;
		param_cost_money.int32_value = 0;
		cost_money = 0;
		ProtoField param_is_max_level = m_field_list[4];
		param_is_max_level.field_type = 1;
		param_is_max_level.int32_value = 0;
		is_max_level = 0;
		ProtoField param_skill_list = m_field_list[5];
		// Type code 101 is used here only for the List<int> slots, while the record lists in other
		// messages use 108 together with a type name.
		param_skill_list.field_type = 101;
		skill_list.Clear();
		// A null slot is linked to skill_list; a slot that still holds a list has that list
		// emptied instead, so a reset object starts with no entries.
		if(param_skill_list.object_value == null){
			param_skill_list.object_value = skill_list;
		}else{
			(param_skill_list.object_value as System.Collections.IList).Clear();
		}
		ProtoField param_total_progress = m_field_list[6];
		param_total_progress.field_type = 1;
		param_total_progress.int32_value = 0;
		total_progress = 0;
		ProtoField param_skill_level_list = m_field_list[7];
		param_skill_level_list.field_type = 101;
		skill_level_list.Clear();
		if(param_skill_level_list.object_value == null){
			param_skill_level_list.object_value = skill_level_list;
		}else{
			(param_skill_level_list.object_value as System.Collections.IList).Clear();
		}
		ProtoField param_shape_id = m_field_list[8];
		param_shape_id.field_type = 1;
		param_shape_id.int32_value = 0;
		shape_id = 0;
		ProtoField param_client_shape_id = m_field_list[9];
		param_client_shape_id.field_type = 1;
		param_client_shape_id.int32_value = 0;
		client_shape_id = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto51403401", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value = level;
		m_field_list[1].int32_value = progress;
		m_field_list[2].int32_value = cost_item;
		m_field_list[3].int32_value = cost_money;
		m_field_list[4].int32_value = is_max_level;
		// Both lists are handed over by reference and sent independently, so keeping
		// skill_level_list aligned with skill_list by index is the caller's job.
		m_field_list[5].object_value = skill_list;
		m_field_list[6].int32_value = total_progress;
		m_field_list[7].object_value = skill_level_list;
		m_field_list[8].int32_value = shape_id;
		m_field_list[9].int32_value = client_shape_id;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_level = m_field_list[0];
		level = param_level.int32_value;
		ProtoField param_progress = m_field_list[1];
		progress = param_progress.int32_value;
		ProtoField param_cost_item = m_field_list[2];
		cost_item = param_cost_item.int32_value;
		ProtoField param_cost_money = m_field_list[3];
		cost_money = param_cost_money.int32_value;
		ProtoField param_is_max_level = m_field_list[4];
		is_max_level = param_is_max_level.int32_value;
		ProtoField param_skill_list = m_field_list[5];
		// skill_list is replaced by whatever List<int> the decoder left in the slot; as gives null
		// if the slot holds anything else.
		skill_list = param_skill_list.object_value as System.Collections.Generic.List<int>;
		// The slot is detached, so the next reset sees null and links the current skill_list back
		// in.
		param_skill_list.object_value = null;
		ProtoField param_total_progress = m_field_list[6];
		total_progress = param_total_progress.int32_value;
		ProtoField param_skill_level_list = m_field_list[7];
		// skill_level_list in slot 7 goes through the same hand-over.
		skill_level_list = param_skill_level_list.object_value as System.Collections.Generic.List<int>;
		param_skill_level_list.object_value = null;
		ProtoField param_shape_id = m_field_list[8];
		shape_id = param_shape_id.int32_value;
		ProtoField param_client_shape_id = m_field_list[9];
		client_shape_id = param_client_shape_id.int32_value;
		}

};
}
