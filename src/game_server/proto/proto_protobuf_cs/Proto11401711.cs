/*
 * Message with two int32 values, skill_id in slot 0 and auto_buy in slot 1. Serialize and
 * Deserialize move them between the public fields and the slots, and Dispose hands the object back
 * to the factory for recycling.
 */
namespace Proto {
using System;

public class Proto11401711:ProtoMessage, System.IDisposable, IObjectInPool{

		public int skill_id = 0;	///<要升级技能的ID
	public int auto_buy = 0;	///<1自动购买

		public Proto11401711(){

		// The slot count must be one more than the highest index that reset touches, here 2 for
		// slots 0 and 1.
		m_field_size = 2;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_skill_id = m_field_list[0];
		param_skill_id.field_type = 1;
		param_skill_id.int32_value = 0;
		skill_id = 0;
		ProtoField param_auto_buy = m_field_list[1];
		param_auto_buy.field_type = 1;
		param_auto_buy.int32_value = 0;
		auto_buy = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto11401711", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value = skill_id;
		m_field_list[1].int32_value = auto_buy;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_skill_id = m_field_list[0];
		skill_id = param_skill_id.int32_value;
		ProtoField param_auto_buy = m_field_list[1];
		auto_buy = param_auto_buy.int32_value;
		}

};
}
