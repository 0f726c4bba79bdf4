/*
 * Message with two int32 values, auto_buy in slot 0 and shape_id in slot 1. Serialize pushes the
 * public fields into the slots before writing, and Deserialize pulls them back out after reading.
 */
namespace Proto {
using System;

public class Proto11403402:ProtoMessage, System.IDisposable, IObjectInPool{

		public int auto_buy = 0;	///<1开启自动购买
	public int shape_id = 0;	///<用于设置精灵

		public Proto11403402(){

		m_field_size = 2;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_auto_buy = m_field_list[0];
		param_auto_buy.field_type = 1;
		param_auto_buy.int32_value = 0;
		auto_buy = 0;
		ProtoField param_shape_id = m_field_list[1];
		param_shape_id.field_type = 1;
		param_shape_id.int32_value = 0;
		shape_id = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto11403402", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value = auto_buy;
		m_field_list[1].int32_value = shape_id;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		// reset runs first so that any slot the stream leaves unset reads back as 0, not as a
		// value left from an earlier use of this recycled object.
		reset();

		unserialize_stream(stream);

		ProtoField param_auto_buy = m_field_list[0];
		auto_buy = param_auto_buy.int32_value;
		ProtoField param_shape_id = m_field_list[1];
		shape_id = param_shape_id.int32_value;
		}

};
}
