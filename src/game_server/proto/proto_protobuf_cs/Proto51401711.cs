/*
 * Message holding one ProtoFairyAct object, skill_info, in slot 0. reset reuses or recreates the
 * object and links it to the slot, and Deserialize swaps in the decoded object from the slot.
 */
namespace Proto {
using System;

public class Proto51401711:ProtoMessage, System.IDisposable, IObjectInPool{

		public ProtoFairyAct skill_info = ProtoFactory.Instance().create_instance("ProtoFairyAct") as ProtoFairyAct;	///<升级完成后该技能的新对象

		public Proto51401711(){

		m_field_size = 1;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_skill_info = m_field_list[0];
		param_skill_info.field_type = 8;
		param_skill_info.field_type_name = "ProtoFairyAct";
		if(skill_info != null){
			skill_info.reset();
		}else{
			skill_info = ProtoFactory.Instance().create_instance("ProtoFairyAct") as ProtoFairyAct;
		}
		param_skill_info.object_value = skill_info;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto51401711", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].object_value = skill_info;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_skill_info = m_field_list[0];
		// The previous skill_info is disposed, and the slot is cleared after the decoded object is
		// taken, so only the public field refers to it. skill_info is null if the slot held no
		// ProtoFairyAct.
		if(skill_info != null){
			skill_info.Dispose();
		}
		skill_info = param_skill_info.object_value as ProtoFairyAct;
		param_skill_info.object_value = null;
		}

};
}
