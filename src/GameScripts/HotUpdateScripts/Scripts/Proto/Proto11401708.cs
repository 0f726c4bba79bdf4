/*
 * Message of two int32 values, pre_act_id in slot 0 and auto_buy in slot 1; reset, Serialize and
 * Deserialize all walk the slots in that same order, so each public field stays paired with its
 * slot index.
 */
using System;


using Proto;
namespace Proto
{
	public class Proto11401708 : ProtoMessage , IDisposable , IObjectInPool
	{
		public int pre_act_id;	// 上一个活动id
		public int auto_buy;	// 是否自动购买药品		
		public Proto11401708()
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
			auto_buy = (int)0;			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11401708", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			// The public fields hold the values to send; the slots are refreshed from them just
			// before writing.
			m_field_list[0].int32_value = pre_act_id;
			m_field_list[1].int32_value = auto_buy;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			pre_act_id = field.int32_value;
			field = m_field_list[1];
			auto_buy = field.int32_value;
		}
		
	}
	
}
