/*
 * Defines two flat pooled message types whose public fields mirror an indexed list of ProtoField
 * slots held by the ProtoMessage base. A new instance sets m_field_size, calls init_fields to
 * build that many slots, then calls reset to give each slot its type code and a zero or empty
 * value. Serialize copies the public fields into the slots before serialize_stream writes them.
 * Deserialize runs reset, lets unserialize_stream fill the slots, then copies them back out.
 * Dispose frees nothing: it hands the instance to the ProtoFactory pool under its class name, so a
 * reused object must be reset or deserialized again.
 */
using System;

namespace Proto
{
	public class ProtoDivineRecord  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public string role_name ="";
		public int item_id;
		public int item_amount;
		public long role_id;
		public int item_bind;
		public ProtoDivineRecord()
		{
			// This must be set before init_fields, because reset indexes slots 0 to 4 and needs at
			// least five of them to exist.
			m_field_size =5;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			// The slot index fixes which public field each slot carries in Serialize and
			// Deserialize, so reordering the slots in only one of the three methods would mix up
			// the fields.
			ProtoField field0 = m_field_list[0];
			field0.field_type = 7;
			field0.string_value = "";
			role_name = "";
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			item_id =0;
		
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			item_amount =0;
		
			ProtoField field3 = m_field_list[3];
			field3.field_type = 2;
			field3.int64_value = 0;
			role_id =0;
		
			ProtoField field4 = m_field_list[4];
			field4.field_type = 1;
			field4.int32_value = 0;
			item_bind =0;
		
		}
		public void Dispose()
		{
			// The string key names the pool this instance goes back to, and it follows the same
			// class-name convention that create_instance uses elsewhere, so it has to stay equal
			// to the class name.
			ProtoFactory.Instance().recycle_instance("ProtoDivineRecord",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = role_name;
			m_field_list[1].int32_value = item_id;
			m_field_list[2].int32_value = item_amount;
			m_field_list[3].int64_value = role_id;
			m_field_list[4].int32_value = item_bind;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means that a slot the stream does not fill reads back as zero or
			// empty, not as a value left over from this pooled object's last use.
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			role_name= field.string_value;
			field=m_field_list[1];
			item_id= field.int32_value;
			field=m_field_list[2];
			item_amount= field.int32_value;
			field=m_field_list[3];
			role_id= field.int64_value;
			field=m_field_list[4];
			item_bind= field.int32_value;
		}
	}
	/// <summary> 
	/// 单项成就的信息
	/// </summary>
	public class ProtoAchieveDetail  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int type;
		public int sub_id;
		public int progress;
		/// <summary> 任务是否已经完成</summary>
		public int is_done;
		public int draw_status;
		public long finish_tick;
		public ProtoAchieveDetail()
		{
			// There are six slots: five int32 values at indices 0 to 4 and the int64 finish_tick
			// at index 5.
			m_field_size =6;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			type =0;
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			sub_id =0;
		
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			progress =0;
		
			ProtoField field3 = m_field_list[3];
			field3.field_type = 1;
			field3.int32_value = 0;
			is_done =0;
		
			ProtoField field4 = m_field_list[4];
			field4.field_type = 1;
			field4.int32_value = 0;
			draw_status =0;
		
			ProtoField field5 = m_field_list[5];
			field5.field_type = 2;
			field5.int64_value = 0;
			finish_tick =0;
		
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoAchieveDetail",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = sub_id;
			m_field_list[2].int32_value = progress;
			m_field_list[3].int32_value = is_done;
			m_field_list[4].int32_value = draw_status;
			m_field_list[5].int64_value = finish_tick;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			type= field.int32_value;
			field=m_field_list[1];
			sub_id= field.int32_value;
			field=m_field_list[2];
			progress= field.int32_value;
			field=m_field_list[3];
			is_done= field.int32_value;
			field=m_field_list[4];
			draw_status= field.int32_value;
			field=m_field_list[5];
			finish_tick= field.int64_value;
		}
	}
}
