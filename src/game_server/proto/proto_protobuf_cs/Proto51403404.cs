/*
 * Message with four int32 values in slots 0 to 3: skill_level, cost_item, is_max_level and
 * cost_money, in declaration order. Serialize fills the slots before writing, and Deserialize
 * reads them back after a reset.
 */
namespace Proto {
using System;

public class Proto51403404:ProtoMessage, System.IDisposable, IObjectInPool{

		public int skill_level = 0;	///<原等级
	public int cost_item = 0;	///<消耗成长碎片数
	public int is_max_level = 0;	///<是否达到满级  1是
	public int cost_money = 0;	///<消耗元宝数

		public Proto51403404(){

		// Four slots cover indexes 0 to 3, and this count must stay in step with the indexes used
		// below.
		m_field_size = 4;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_skill_level = m_field_list[0];
		param_skill_level.field_type = 1;
		param_skill_level.int32_value = 0;
		skill_level = 0;
		ProtoField param_cost_item = m_field_list[1];
		param_cost_item.field_type = 1;
		param_cost_item.int32_value = 0;
		cost_item = 0;
		ProtoField param_is_max_level = m_field_list[2];
		param_is_max_level.field_type = 1;
		param_is_max_level.int32_value = 0;
		is_max_level = 0;
		ProtoField param_cost_money = m_field_list[3];
		param_cost_money.field_type = 1;
		param_cost_money.int32_value = 0;
		cost_money = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto51403404", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value = skill_level;
		m_field_list[1].int32_value = cost_item;
		m_field_list[2].int32_value = is_max_level;
		m_field_list[3].int32_value = cost_money;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		// The reset comes before reading, so any cost field the stream leaves untouched decodes as
		// 0 rather than as a stale value from the recycled object.
		reset();

		unserialize_stream(stream);

		ProtoField param_skill_level = m_field_list[0];
		skill_level = param_skill_level.int32_value;
		ProtoField param_cost_item = m_field_list[1];
		cost_item = param_cost_item.int32_value;
		ProtoField param_is_max_level = m_field_list[2];
		is_max_level = param_is_max_level.int32_value;
		ProtoField param_cost_money = m_field_list[3];
		cost_money = param_cost_money.int32_value;
		}

};
}
