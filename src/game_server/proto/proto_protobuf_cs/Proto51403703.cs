/*
 * Message with four values in slots 0 to 3: tag_id, id and left_times as Int64, and index as
 * int32. Serialize copies them into the slots, and Deserialize copies them back out after a reset.
 */
namespace Proto {
using System;

public class Proto51403703:ProtoMessage, System.IDisposable, IObjectInPool{

		public Int64 tag_id = 0;	///<分类id
	public int index = 0;	///<索引
	public Int64 id = 0;	///<id
	public Int64 left_times = 0;	///<剩余次数

		public Proto51403703(){

		m_field_size = 4;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_tag_id = m_field_list[0];
		param_tag_id.field_type = 2;
		param_tag_id.int64_value = 0;
		tag_id = 0;
		ProtoField param_index = m_field_list[1];
		// Slot 1 is the only slot with code 1; the others use code 2 with int64_value, and every
		// method must keep that pairing.
		param_index.field_type = 1;
		param_index.int32_value = 0;
		index = 0;
		ProtoField param_id = m_field_list[2];
		param_id.field_type = 2;
		param_id.int64_value = 0;
		id = 0;
		ProtoField param_left_times = m_field_list[3];
		param_left_times.field_type = 2;
		param_left_times.int64_value = 0;
		left_times = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto51403703", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int64_value = tag_id;
		m_field_list[1].int32_value = index;
		m_field_list[2].int64_value = id;
		m_field_list[3].int64_value = left_times;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		// The reset comes first, so a slot the stream leaves untouched decodes as 0.
		reset();

		unserialize_stream(stream);

		ProtoField param_tag_id = m_field_list[0];
		tag_id = param_tag_id.int64_value;
		ProtoField param_index = m_field_list[1];
		index = param_index.int32_value;
		ProtoField param_id = m_field_list[2];
		id = param_id.int64_value;
		ProtoField param_left_times = m_field_list[3];
		left_times = param_left_times.int64_value;
		}

};
}
