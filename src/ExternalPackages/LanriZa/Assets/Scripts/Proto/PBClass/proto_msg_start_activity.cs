/*
 * Defines a pooled message of ten int32 fields mapped one to one onto ProtoField slots 0 to 9 of
 * the ProtoMessage base. The constructor sizes and builds the slots and resets them to zero.
 * Serialize copies each field into its slot in index order before serialize_stream runs.
 * Deserialize resets, reads, and copies the slots back out in the same order. Dispose returns the
 * instance to the ProtoFactory pool rather than freeing it.
 */
using System;

namespace Proto
{
	/// <summary> 
	/// 启动活动
	/// </summary>
	public class ProtoActivityInfo  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary> 在活动表里面的序号</summary>
		public int activity_id;
		/// <summary> 活动开启状态：CAN_EXECUTE(0),NOT_AVAILABLE(1),COMPLETED(2)</summary>
		public int activity_state;
		/// <summary> 已经完成的次数</summary>
		public int finish_times;
		/// <summary> 0, no; 1, yes</summary>
		public int icon_bling;
		public int condition_met;
		public int left_time;
		public int cycle_left;
		/// <summary> 以VIP身份参加的话，额外的次数有多少'</summary>
		public int vip_times;
		/// <summary> 友谊赛 随机场景 1</summary>
		public int rand_scene1;
		public int rand_scene2;
		public ProtoActivityInfo()
		{
			// There are ten slots, all int32, and the count must cover the highest index, 9, that
			// reset touches.
			m_field_size =10;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			activity_id =0;
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			activity_state =0;
		
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			finish_times =0;
		
			ProtoField field3 = m_field_list[3];
			field3.field_type = 1;
			field3.int32_value = 0;
			icon_bling =0;
		
			ProtoField field4 = m_field_list[4];
			field4.field_type = 1;
			field4.int32_value = 0;
			condition_met =0;
		
			ProtoField field5 = m_field_list[5];
			field5.field_type = 1;
			field5.int32_value = 0;
			left_time =0;
		
			ProtoField field6 = m_field_list[6];
			field6.field_type = 1;
			field6.int32_value = 0;
			cycle_left =0;
		
			ProtoField field7 = m_field_list[7];
			field7.field_type = 1;
			field7.int32_value = 0;
			vip_times =0;
		
			ProtoField field8 = m_field_list[8];
			field8.field_type = 1;
			field8.int32_value = 0;
			rand_scene1 =0;
		
			ProtoField field9 = m_field_list[9];
			field9.field_type = 1;
			field9.int32_value = 0;
			rand_scene2 =0;
		
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoActivityInfo",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			// The index order here must match reset and Deserialize. For example, activity_state
			// is slot 1 in all three, so moving it in only one method would read it into a
			// different field.
			m_field_list[0].int32_value = activity_id;
			m_field_list[1].int32_value = activity_state;
			m_field_list[2].int32_value = finish_times;
			m_field_list[3].int32_value = icon_bling;
			m_field_list[4].int32_value = condition_met;
			m_field_list[5].int32_value = left_time;
			m_field_list[6].int32_value = cycle_left;
			m_field_list[7].int32_value = vip_times;
			m_field_list[8].int32_value = rand_scene1;
			m_field_list[9].int32_value = rand_scene2;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Every field is int32 and reset zeroes each slot, so a field whose slot the stream
			// leaves alone reads back as 0. For activity_state, 0 is the first listed state.
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			activity_id= field.int32_value;
			field=m_field_list[1];
			activity_state= field.int32_value;
			field=m_field_list[2];
			finish_times= field.int32_value;
			field=m_field_list[3];
			icon_bling= field.int32_value;
			field=m_field_list[4];
			condition_met= field.int32_value;
			field=m_field_list[5];
			left_time= field.int32_value;
			field=m_field_list[6];
			cycle_left= field.int32_value;
			field=m_field_list[7];
			vip_times= field.int32_value;
			field=m_field_list[8];
			rand_scene1= field.int32_value;
			field=m_field_list[9];
			rand_scene2= field.int32_value;
		}
	}
}
