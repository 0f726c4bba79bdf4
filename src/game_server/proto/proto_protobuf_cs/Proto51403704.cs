/*
 * Message with two Int64 values, page_id in slot 0 and left_time in slot 1, both carried through
 * int64_value.
 */
namespace Proto {
using System;

public class Proto51403704:ProtoMessage, System.IDisposable, IObjectInPool{

		public Int64 page_id = 0;	///<页面id
	public Int64 left_time = 0;	///<距离下次刷新剩余时间

		public Proto51403704(){

		m_field_size = 2;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_page_id = m_field_list[0];
		param_page_id.field_type = 2;
		param_page_id.int64_value = 0;
		page_id = 0;
		ProtoField param_left_time = m_field_list[1];
		param_left_time.field_type = 2;
		param_left_time.int64_value = 0;
		left_time = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto51403704", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		// Both values go to int64_value, matching the type code 2 that reset gives these slots;
		// Deserialize reads the same members back after reset zeroes them.
		m_field_list[0].int64_value = page_id;
		m_field_list[1].int64_value = left_time;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_page_id = m_field_list[0];
		page_id = param_page_id.int64_value;
		ProtoField param_left_time = m_field_list[1];
		left_time = param_left_time.int64_value;
		}

};
}
