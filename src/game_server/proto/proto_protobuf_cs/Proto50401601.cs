/*
 * Message with two int32 values, result in slot 0 and ready in slot 1. Serialize moves them from
 * the fields into the slots, and Deserialize moves them back after reading.
 */
namespace Proto {
using System;

public class Proto50401601:ProtoMessage, System.IDisposable, IObjectInPool{

		public int result = 0;	///<匹配成功状态	0-失败 1-成功
	public int ready = 0;	///<准备状态	0-未准备 1-已准备

		public Proto50401601(){

		m_field_size = 2;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_result = m_field_list[0];
		param_result.field_type = 1;
		param_result.int32_value = 0;
		result = 0;
		ProtoField param_ready = m_field_list[1];
		param_ready.field_type = 1;
		param_ready.int32_value = 0;
		ready = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto50401601", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value = result;
		m_field_list[1].int32_value = ready;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		// Resetting first means any slot that unserialize_stream leaves untouched decodes as 0
		// rather than as a stale value from a recycled object.
		reset();

		unserialize_stream(stream);

		ProtoField param_result = m_field_list[0];
		result = param_result.int32_value;
		ProtoField param_ready = m_field_list[1];
		ready = param_ready.int32_value;
		}

};
}
