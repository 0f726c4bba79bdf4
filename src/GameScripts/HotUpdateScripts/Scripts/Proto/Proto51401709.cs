/*
 * Two-int32 message, pre_act_id in slot 0 and select_icon in slot 1, each slot given type code 1;
 * Serialize writes the fields into the slots before serialize_stream, and Deserialize reads them
 * back after unserialize_stream.
 */
using System;


using Proto;
namespace Proto
{
	public class Proto51401709 : ProtoMessage , IDisposable , IObjectInPool
	{
		public int pre_act_id;	// 上一个活动id
		public int select_icon;	// 剧情精灵图标		
		public Proto51401709()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			pre_act_id = (int)0;			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			select_icon = (int)0;			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401709", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].int32_value = pre_act_id;
			m_field_list[1].int32_value = select_icon;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			// Zeroes both slots and fields first so a pooled instance starts from zero.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pre_act_id = field.int32_value;
			field = m_field_list[1];
			select_icon = field.int32_value;
		}
		
	}
	
}
