using System;
namespace Proto
{
	public class PRewardItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public System.Collections.Generic.List<ProtoItem> reward_set = new System.Collections.Generic.List<ProtoItem>();
		public int draw_flag;
		public int index;
		public System.Collections.Generic.List<long> cond = new System.Collections.Generic.List<long>();
		public int arrive;
		public int drawed;
		public System.Collections.Generic.List<ProtoPairLongString> role_id_name = new System.Collections.Generic.List<ProtoPairLongString>();
		public int brocast;
		public int times;
		public System.Collections.Generic.List<ProtoPairLong> sub_map = new System.Collections.Generic.List<ProtoPairLong>();
		public string content = "";
		public	PRewardItem ()
		{
			this.m_field_size = 11;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 7;
			field_0.string_value = "";
			this.content = "";
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 108;
			field_1.field_type_name = "ProtoItem";
			if (this.reward_set != null && this.reward_set.Count > 0)
			{
				for (int i = 0; i < this.reward_set.Count ; i++)
				{
					this.reward_set[i].Dispose();
				}
				this.reward_set.Clear();
			}
			if (field_1.object_value == null)
			{
				field_1.object_value = this.reward_set;
			}
			else
			{
				(field_1.object_value as System.Collections.IList).Clear();
			}
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.draw_flag = 0;
			ProtoField field_3 = this.m_field_list[3];
			field_3.field_type = 1;
			field_3.int32_value = 0;
			this.index = 0;
			ProtoField field_4 = this.m_field_list[4];
			field_4.field_type = 102;
			this.cond.Clear();
			if (field_4.object_value == null)
			{
				field_4.object_value = this.cond;
			}
			else
			{
				(field_4.object_value as System.Collections.IList).Clear();
			}
			ProtoField field_5 = this.m_field_list[5];
			field_5.field_type = 1;
			field_5.int32_value = 0;
			this.arrive = 0;
			ProtoField field_6 = this.m_field_list[6];
			field_6.field_type = 1;
			field_6.int32_value = 0;
			this.drawed = 0;
			ProtoField field_7 = this.m_field_list[7];
			field_7.field_type = 108;
			field_7.field_type_name = "ProtoPairLongString";
			if (this.role_id_name != null && this.role_id_name.Count > 0)
			{
				for (int i = 0; i < this.role_id_name.Count ; i++)
				{
					this.role_id_name[i].Dispose();
				}
				this.role_id_name.Clear();
			}
			if (field_7.object_value == null)
			{
				field_7.object_value = this.role_id_name;
			}
			else
			{
				(field_7.object_value as System.Collections.IList).Clear();
			}
			ProtoField field_8 = this.m_field_list[8];
			field_8.field_type = 1;
			field_8.int32_value = 0;
			this.brocast = 0;
			ProtoField field_9 = this.m_field_list[9];
			field_9.field_type = 1;
			field_9.int32_value = 0;
			this.times = 0;
			ProtoField field_10 = this.m_field_list[10];
			field_10.field_type = 108;
			field_10.field_type_name = "ProtoPairLong";
			if (this.sub_map != null && this.sub_map.Count > 0)
			{
				for (int i = 0; i < this.sub_map.Count ; i++)
				{
					this.sub_map[i].Dispose();
				}
				this.sub_map.Clear();
			}
			if (field_10.object_value == null)
			{
				field_10.object_value = this.sub_map;
			}
			else
			{
				(field_10.object_value as System.Collections.IList).Clear();
			}
		}
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<PRewardItem>("PRewardItem", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.string_value = this.content;
			ProtoField field_1 = this.m_field_list[1];
			field_1.object_value = this.reward_set;
			ProtoField field_2 = this.m_field_list[2];
			field_2.int32_value = this.draw_flag;
			ProtoField field_3 = this.m_field_list[3];
			field_3.int32_value = this.index;
			ProtoField field_4 = this.m_field_list[4];
			field_4.object_value = this.cond;
			ProtoField field_5 = this.m_field_list[5];
			field_5.int32_value = this.arrive;
			ProtoField field_6 = this.m_field_list[6];
			field_6.int32_value = this.drawed;
			ProtoField field_7 = this.m_field_list[7];
			field_7.object_value = this.role_id_name;
			ProtoField field_8 = this.m_field_list[8];
			field_8.int32_value = this.brocast;
			ProtoField field_9 = this.m_field_list[9];
			field_9.int32_value = this.times;
			ProtoField field_10 = this.m_field_list[10];
			field_10.object_value = this.sub_map;
			this.serialize_stream (stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			System.Collections.IList tmp_1 = null;
			field_0 = this.m_field_list[0];
			this.content = field_0.string_value;
			field_0 = this.m_field_list[1];
			tmp_1 = field_0.object_value as System.Collections.IList;
			field_0.object_value = null;
			if (tmp_1 != null)
			{
				for (int i = 0; i < tmp_1.Count ; i++)
				{
					this.reward_set.Add(tmp_1[i] as ProtoItem);
				}
				tmp_1.Clear();
			}
			field_0 = this.m_field_list[2];
			this.draw_flag = field_0.int32_value;
			field_0 = this.m_field_list[3];
			this.index = field_0.int32_value;
			field_0 = this.m_field_list[4];
			this.cond = field_0.object_value as System.Collections.Generic.List<long>;
			field_0.object_value = null;
			field_0 = this.m_field_list[5];
			this.arrive = field_0.int32_value;
			field_0 = this.m_field_list[6];
			this.drawed = field_0.int32_value;
			field_0 = this.m_field_list[7];
			tmp_1 = field_0.object_value as System.Collections.IList;
			field_0.object_value = null;
			if (tmp_1 != null)
			{
				for (int i = 0; i < tmp_1.Count ; i++)
				{
					this.role_id_name.Add(tmp_1[i] as ProtoPairLongString);
				}
				tmp_1.Clear();
			}
			field_0 = this.m_field_list[8];
			this.brocast = field_0.int32_value;
			field_0 = this.m_field_list[9];
			this.times = field_0.int32_value;
			field_0 = this.m_field_list[10];
			tmp_1 = field_0.object_value as System.Collections.IList;
			field_0.object_value = null;
			if (tmp_1 != null)
			{
				for (int i = 0; i < tmp_1.Count ; i++)
				{
					this.sub_map.Add(tmp_1[i] as ProtoPairLong);
				}
				tmp_1.Clear();
			}
		}
	}
}
