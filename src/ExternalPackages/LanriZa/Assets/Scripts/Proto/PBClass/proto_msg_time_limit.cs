/*
 * Defines a pooled message of two int32 fields, label_id in slot 0 and left_time in slot 1.
 * Serialize copies them into the ProtoMessage slots, and Deserialize copies them back out after a
 * reset that zeroes both.
 */
using System;

namespace Proto
{
	/// <summary> 
	/// 限时式的标签， 如重连时间倒计时
	/// </summary>
	public class ProtoLimitTimeLabel  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int label_id;
		public int left_time;
		public ProtoLimitTimeLabel()
		{
			m_field_size =2;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			label_id =0;
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			left_time =0;
		
		}
		public void Dispose()
		{
			// This returns the object to the factory pool under its class name instead of freeing
			// it.
			ProtoFactory.Instance().recycle_instance("ProtoLimitTimeLabel",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = label_id;
			m_field_list[1].int32_value = left_time;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			label_id= field.int32_value;
			field=m_field_list[1];
			left_time= field.int32_value;
		}
	}
}
