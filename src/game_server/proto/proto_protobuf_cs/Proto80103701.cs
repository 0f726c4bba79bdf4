/*
 * Message carrying one int32, status, in slot 0. Serialize copies status into the slot and writes;
 * Deserialize resets the slot to 0, reads the stream and copies the value back.
 */
namespace Proto {
using System;

public class Proto80103701:ProtoMessage, System.IDisposable, IObjectInPool{

		public int status = 0;	///<1-3

		public Proto80103701(){

		m_field_size = 1;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_status = m_field_list[0];
		param_status.field_type = 1;
		param_status.int32_value = 0;
		status = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto80103701", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value = status;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_status = m_field_list[0];
		status = param_status.int32_value;
		}

};
}
