/*
 * Message carrying one int32, skill_id, in slot 0; Serialize copies it into the slot, and
 * Deserialize copies it back out after reading the stream.
 */
namespace Proto {
using System;

public class Proto11403403:ProtoMessage, System.IDisposable, IObjectInPool{

		public int skill_id = 0;	///<要切换的技能id

		public Proto11403403(){

		m_field_size = 1;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_skill_id = m_field_list[0];
		param_skill_id.field_type = 1;
		param_skill_id.int32_value = 0;
		skill_id = 0;
		}

		public void Dispose(){
		// Dispose itself changes no field; the next Deserialize or reset zeroes the recycled
		// object.
		ProtoFactory.Instance().recycle_instance("Proto11403403", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value = skill_id;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_skill_id = m_field_list[0];
		skill_id = param_skill_id.int32_value;
		}

};
}
