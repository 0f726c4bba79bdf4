/*
 * Carries one int32, index, between the index field and field slot 0 of the slot list in
 * ProtoMessage. Serialize copies index into the slot and writes the stream. Deserialize zeroes the
 * slot, reads the stream and copies slot 0 back into index.
 */
namespace Proto {
using System;

public class Proto10401604:ProtoMessage, System.IDisposable, IObjectInPool{

		public int index = 0;	///<-1:前20名 0:本服第一名  >0:跨服玩家编号

		public Proto10401604(){

		m_field_size = 1;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_index = m_field_list[0];
		param_index.field_type = 1;
		param_index.int32_value = 0;
		index = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto10401604", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value = index;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_index = m_field_list[0];
		index = param_index.int32_value;
		}

};
}
