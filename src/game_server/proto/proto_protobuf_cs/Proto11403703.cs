/*
 * Message with four values in slots 0 to 3. tag_id, item_id and buy_number are Int64, while
 * item_index in slot 1 is int32, and each method reads or writes the matching int64_value or
 * int32_value member of the slot.
 */
namespace Proto {
using System;

public class Proto11403703:ProtoMessage, System.IDisposable, IObjectInPool{

		public Int64 tag_id = 0;	///<分类id
	public int item_index = 0;	///<道具下标
	public Int64 item_id = 0;	///<道具id
	public Int64 buy_number = 0;	///<购买数量

		public Proto11403703(){

		m_field_size = 4;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_tag_id = m_field_list[0];
		param_tag_id.field_type = 2;
		param_tag_id.int64_value = 0;
		tag_id = 0;
		ProtoField param_item_index = m_field_list[1];
		// Slot 1 alone is typed with code 1 and zeroed through int32_value; its neighbours use
		// code 2 and int64_value.
		param_item_index.field_type = 1;
		param_item_index.int32_value = 0;
		item_index = 0;
		ProtoField param_item_id = m_field_list[2];
		param_item_id.field_type = 2;
		param_item_id.int64_value = 0;
		item_id = 0;
		ProtoField param_buy_number = m_field_list[3];
		param_buy_number.field_type = 2;
		param_buy_number.int64_value = 0;
		buy_number = 0;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto11403703", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int64_value = tag_id;
		// Each value goes to the slot member that matches the type code reset gave its slot;
		// item_index is the only one sent through int32_value.
		m_field_list[1].int32_value = item_index;
		m_field_list[2].int64_value = item_id;
		m_field_list[3].int64_value = buy_number;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_tag_id = m_field_list[0];
		tag_id = param_tag_id.int64_value;
		ProtoField param_item_index = m_field_list[1];
		item_index = param_item_index.int32_value;
		ProtoField param_item_id = m_field_list[2];
		item_id = param_item_id.int64_value;
		ProtoField param_buy_number = m_field_list[3];
		buy_number = param_buy_number.int64_value;
		}

};
}
