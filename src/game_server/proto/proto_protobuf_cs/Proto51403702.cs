/*
 * Message with the same activity fields as Proto51403701 but without its all_tags list: id, name,
 * the three times, rule, type, and the items and packs lists, over nine slots. Because the tag
 * list is absent, every index is one lower than in that message, so id is slot 0 and packs is slot
 * 8. reset disposes old list entries and links the lists into their slots. Serialize passes values
 * and list references to the slots, and Deserialize moves the decoded entries into the lists.
 */
namespace Proto {
using System;
using System.Collections;

public class Proto51403702:ProtoMessage, System.IDisposable, IObjectInPool{

		public Int64 id = 0;	///<活动id
	public string name = "";	///<活动名称
	public Int64 start_time = 0;	///<开始时间
	public Int64 end_time = 0;	///<结束时间
	public Int64 left_time = 0;	///<剩余时间
	public string rule = "";	///<规则
	public int type = 0;	///<活动类型:1.礼包, 2.限时降价
	public System.Collections.Generic.List<ProtoSalePropsItem> items = new System.Collections.Generic.List<ProtoSalePropsItem>();	///<道具列表
	public System.Collections.Generic.List<ProtoSalePropsPack> packs = new System.Collections.Generic.List<ProtoSalePropsPack>();	///<礼包项列表

		public Proto51403702(){

		// Nine slots cover indexes 0 to 8; keep this count in step with the indexes used in reset,
		// Serialize and Deserialize.
		m_field_size = 9;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_id = m_field_list[0];
		param_id.field_type = 2;
		param_id.int64_value = 0;
		id = 0;
		ProtoField param_name = m_field_list[1];
		param_name.field_type = 7;
		param_name.string_value = "";
		name = "";
		ProtoField param_start_time = m_field_list[2];
		param_start_time.field_type = 2;
		param_start_time.int64_value = 0;
		start_time = 0;
		ProtoField param_end_time = m_field_list[3];
		param_end_time.field_type = 2;
		param_end_time.int64_value = 0;
		end_time = 0;
		ProtoField param_left_time = m_field_list[4];
		param_left_time.field_type = 2;
		param_left_time.int64_value = 0;
		left_time = 0;
		ProtoField param_rule = m_field_list[5];
		// Strings use type code 7 with string_value and reset to the empty string.
		param_rule.field_type = 7;
		param_rule.string_value = "";
		rule = "";
		ProtoField param_type = m_field_list[6];
		param_type.field_type = 1;
		param_type.int32_value = 0;
		type = 0;
		ProtoField param_items = m_field_list[7];
		param_items.field_type = 108;
		param_items.field_type_name = "ProtoSalePropsItem";
		// Old entries are disposed before Clear, so every ProtoSalePropsItem gets its Dispose
		// call; an empty or null list skips the loop.
		if(items != null && items.Count > 0){
			for(int items_i=0;items_i<items.Count;++items_i){
				items[items_i].Dispose();
			}
			items.Clear();
		}
		// An empty slot is linked to items; a slot that still holds a list has it cleared, so
		// decoding starts with no entries.
		if(param_items.object_value == null){
			param_items.object_value = items;
		}else{
			(param_items.object_value as System.Collections.IList).Clear();
		}
		ProtoField param_packs = m_field_list[8];
		param_packs.field_type = 108;
		param_packs.field_type_name = "ProtoSalePropsPack";
		if(packs != null && packs.Count > 0){
			for(int packs_i=0;packs_i<packs.Count;++packs_i){
				packs[packs_i].Dispose();
			}
			packs.Clear();
		}
		if(param_packs.object_value == null){
			param_packs.object_value = packs;
		}else{
			(param_packs.object_value as System.Collections.IList).Clear();
		}
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto51403702", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int64_value = id;
		m_field_list[1].string_value = name;
		m_field_list[2].int64_value = start_time;
		m_field_list[3].int64_value = end_time;
		m_field_list[4].int64_value = left_time;
		m_field_list[5].string_value = rule;
		m_field_list[6].int32_value = type;
		// items and packs are passed by reference, so their entries at this moment are what
		// serialize_stream sees.
		m_field_list[7].object_value = items;
		m_field_list[8].object_value = packs;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_id = m_field_list[0];
		id = param_id.int64_value;
		ProtoField param_name = m_field_list[1];
		name = param_name.string_value;
		ProtoField param_start_time = m_field_list[2];
		start_time = param_start_time.int64_value;
		ProtoField param_end_time = m_field_list[3];
		end_time = param_end_time.int64_value;
		ProtoField param_left_time = m_field_list[4];
		left_time = param_left_time.int64_value;
		ProtoField param_rule = m_field_list[5];
		rule = param_rule.string_value;
		ProtoField param_type = m_field_list[6];
		type = param_type.int32_value;
		ProtoField param_items = m_field_list[7];
		System.Collections.IList param_items_list = param_items.object_value as System.Collections.IList;
		// The slot is set to null after its list is taken, so the next reset links items back into
		// it.
		param_items.object_value = null;
		if(param_items_list != null){
			for(int i=0;i<param_items_list.Count;++i){
				// Appending keeps the items instance; an entry of another type is added as null
				// because of as.
				items.Add(param_items_list[i] as ProtoSalePropsItem);
			}
			param_items_list.Clear();
		}
		ProtoField param_packs = m_field_list[8];
		System.Collections.IList param_packs_list = param_packs.object_value as System.Collections.IList;
		param_packs.object_value = null;
		// packs in slot 8 goes through the same take, detach and append steps.
		if(param_packs_list != null){
			for(int i=0;i<param_packs_list.Count;++i){
				packs.Add(param_packs_list[i] as ProtoSalePropsPack);
			}
			param_packs_list.Clear();
		}
		}

};
}
