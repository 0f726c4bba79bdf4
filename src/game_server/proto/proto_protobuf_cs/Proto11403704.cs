/*
 * Message carrying one Int64, page_id, in slot 0. It has the same layout and flow as Proto11403702
 * and differs only in the name it passes to the factory on Dispose.
 */
namespace Proto {
using System;

public class Proto11403704:ProtoMessage, System.IDisposable, IObjectInPool{

		public Int64 page_id = 0;	///<页面id

		public Proto11403704(){

		m_field_size = 1;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_page_id = m_field_list[0];
		param_page_id.field_type = 2;
		param_page_id.int64_value = 0;
		page_id = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto11403704", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int64_value = page_id;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_page_id = m_field_list[0];
		page_id = param_page_id.int64_value;
		}

};
}
