/*
 * Two-int32 message pairing item_id (slot 0) with count (slot 1); Serialize copies both into their
 * slots then calls serialize_stream, and Deserialize resets, calls unserialize_stream, and reads
 * both slots back into the fields.
 */
using System;


using Proto;
namespace Proto
{
	public class Proto11403003 : ProtoMessage , IDisposable , IObjectInPool
	{
		public int item_id;	// 兑换道具id
		public int count;	// 兑换道具数量		
		public Proto11403003()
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
			item_id = (int)0;			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			count = (int)0;			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto11403003", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].int32_value = item_id;
			m_field_list[1].int32_value = count;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			// Reset comes first because a pooled instance may still hold the previous item_id and
			// count.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			item_id = field.int32_value;
			field = m_field_list[1];
			count = field.int32_value;
		}
		
	}
	
}
