using System;
namespace Proto
{
	public class PActPanelInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public int act_index;
		public int first_type;
		public int second_type;
		public string title = "";
		public string content = "";
		public long start_tick;
		public long end_tick;
		public int reward_count;
		public int priority;
		public long times;
		public	PActPanelInfo ()
		{
			this.m_field_size = 10;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 1;
			field_0.int32_value = 0;
			this.act_index = 0;
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			this.first_type = 0;
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.second_type = 0;
			ProtoField field_3 = this.m_field_list[3];
			field_3.field_type = 7;
			field_3.string_value = "";
			this.title = "";
			ProtoField field_4 = this.m_field_list[4];
			field_4.field_type = 7;
			field_4.string_value = "";
			this.content = "";
			ProtoField field_5 = this.m_field_list[5];
			field_5.field_type = 2;
			field_5.int64_value = 0;
			this.start_tick = 0;
			ProtoField field_6 = this.m_field_list[6];
			field_6.field_type = 2;
			field_6.int64_value = 0;
			this.end_tick = 0;
			ProtoField field_7 = this.m_field_list[7];
			field_7.field_type = 1;
			field_7.int32_value = 0;
			this.reward_count = 0;
			ProtoField field_8 = this.m_field_list[8];
			field_8.field_type = 1;
			field_8.int32_value = 0;
			this.priority = 0;
			ProtoField field_9 = this.m_field_list[9];
			field_9.field_type = 2;
			field_9.int64_value = 0;
			this.times = 0;
		}
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<PActPanelInfo>("PActPanelInfo", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.int32_value = this.act_index;
			ProtoField field_1 = this.m_field_list[1];
			field_1.int32_value = this.first_type;
			ProtoField field_2 = this.m_field_list[2];
			field_2.int32_value = this.second_type;
			ProtoField field_3 = this.m_field_list[3];
			field_3.string_value = this.title;
			ProtoField field_4 = this.m_field_list[4];
			field_4.string_value = this.content;
			ProtoField field_5 = this.m_field_list[5];
			field_5.int64_value = this.start_tick;
			ProtoField field_6 = this.m_field_list[6];
			field_6.int64_value = this.end_tick;
			ProtoField field_7 = this.m_field_list[7];
			field_7.int32_value = this.reward_count;
			ProtoField field_8 = this.m_field_list[8];
			field_8.int32_value = this.priority;
			ProtoField field_9 = this.m_field_list[9];
			field_9.int64_value = this.times;
			this.serialize_stream (stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			field_0 = this.m_field_list[0];
			this.act_index = field_0.int32_value;
			field_0 = this.m_field_list[1];
			this.first_type = field_0.int32_value;
			field_0 = this.m_field_list[2];
			this.second_type = field_0.int32_value;
			field_0 = this.m_field_list[3];
			this.title = field_0.string_value;
			field_0 = this.m_field_list[4];
			this.content = field_0.string_value;
			field_0 = this.m_field_list[5];
			this.start_tick = field_0.int64_value;
			field_0 = this.m_field_list[6];
			this.end_tick = field_0.int64_value;
			field_0 = this.m_field_list[7];
			this.reward_count = field_0.int32_value;
			field_0 = this.m_field_list[8];
			this.priority = field_0.int32_value;
			field_0 = this.m_field_list[9];
			this.times = field_0.int64_value;
		}
	}
}
