/*
 * Message with two int32 values, hide in slot 0 and id in slot 1. Serialize copies them into the
 * slots, and Deserialize copies them back out after a reset.
 */
namespace Proto {
using System;

public class Proto11403405:ProtoMessage, System.IDisposable, IObjectInPool{

		public int hide = 0;	///<1隐藏  0:显示
	public int id = 0;	///<精灵id

		public Proto11403405(){

		m_field_size = 2;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_hide = m_field_list[0];
		param_hide.field_type = 1;
		param_hide.int32_value = 0;
		hide = 0;
		ProtoField param_id = m_field_list[1];
		param_id.field_type = 1;
		param_id.int32_value = 0;
		id = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto11403405", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		// Slot index, not field declaration order, fixes where each value goes: hide is slot 0 and
		// id is slot 1, matching the indexes in reset and Deserialize.
		m_field_list[0].int32_value = hide;
		m_field_list[1].int32_value = id;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_hide = m_field_list[0];
		hide = param_hide.int32_value;
		ProtoField param_id = m_field_list[1];
		id = param_id.int32_value;
		}

};
}
