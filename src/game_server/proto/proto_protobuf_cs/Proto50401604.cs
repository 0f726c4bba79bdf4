/*
 * Message holding an int32 end value in slot 0, a list of ProtoRankRecord in slot 1 and a single
 * ProtoRankRecord, self, in slot 2. reset disposes the old list entries and reuses or recreates
 * self. Serialize hands the live list and object to the slots, and Deserialize moves the decoded
 * records out of the slots into rank_list and self.
 */
namespace Proto {
using System;
using System.Collections;

public class Proto50401604:ProtoMessage, System.IDisposable, IObjectInPool{

		public System.Collections.Generic.List<ProtoRankRecord> rank_list = new System.Collections.Generic.List<ProtoRankRecord>();	///<排行榜内容
	public int end = 0;	///<跨服排名已结束  1本服未匹配
	public ProtoRankRecord self = ProtoFactory.Instance().create_instance("ProtoRankRecord") as ProtoRankRecord;	///<自己的排名记录

		public Proto50401604(){

		m_field_size = 3;
		init_fields();
		reset();
		}

		public void reset(){

		ProtoField param_end = m_field_list[0];
		param_end.field_type = 1;
		param_end.int32_value = 0;
		end = 0;
		ProtoField param_rank_list = m_field_list[1];
		param_rank_list.field_type = 108;
		param_rank_list.field_type_name = "ProtoRankRecord";
		// Each entry's Dispose runs before Clear, so no record is dropped from the list without
		// being disposed.
		if(rank_list != null && rank_list.Count > 0){
			for(int rank_list_i=0;rank_list_i<rank_list.Count;++rank_list_i){
				rank_list[rank_list_i].Dispose();
			}
			rank_list.Clear();
		}
		// A null slot gets rank_list itself; otherwise the list already in the slot is emptied, so
		// no entries carry over into the next read.
		if(param_rank_list.object_value == null){
			param_rank_list.object_value = rank_list;
		}else{
			(param_rank_list.object_value as System.Collections.IList).Clear();
		}
		ProtoField param_self = m_field_list[2];
		param_self.field_type = 8;
		param_self.field_type_name = "ProtoRankRecord";
		if(self != null){
			self.reset();
		}else{
			self = ProtoFactory.Instance().create_instance("ProtoRankRecord") as ProtoRankRecord;
		}
		param_self.object_value = self;
		}

		public void Dispose(){
		ProtoFactory.Instance().recycle_instance("Proto50401604", this);
		}

		public override void Serialize(ProtoWriterStream stream){

		m_field_list[0].int32_value = end;
		m_field_list[1].object_value = rank_list;
		m_field_list[2].object_value = self;

		serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream){
		reset();

		unserialize_stream(stream);

		ProtoField param_end = m_field_list[0];
		end = param_end.int32_value;
		ProtoField param_rank_list = m_field_list[1];
		System.Collections.IList param_rank_list_list = param_rank_list.object_value as System.Collections.IList;
		// The slot is detached from the decoded list, so the next reset sees null and links
		// rank_list in again.
		param_rank_list.object_value = null;
		if(param_rank_list_list != null){
			for(int i=0;i<param_rank_list_list.Count;++i){
				rank_list.Add(param_rank_list_list[i] as ProtoRankRecord);
			}
			param_rank_list_list.Clear();
		}
		ProtoField param_self = m_field_list[2];
		if(self != null){
			// The current self is disposed before the decoded record replaces it. self becomes
			// null when the slot holds no ProtoRankRecord, because as yields null.
			self.Dispose();
		}
		self = param_self.object_value as ProtoRankRecord;
		param_self.object_value = null;
		}

};
}
