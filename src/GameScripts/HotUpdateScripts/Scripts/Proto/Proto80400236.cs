/*
 * Single-int32 message holding gather_skill_id in slot 0; Serialize copies it into the slot then
 * writes, and Deserialize resets, reads and copies the slot value back.
 */
using System;


using Proto;
namespace Proto
{
	public class Proto80400236 : ProtoMessage , IDisposable , IObjectInPool
	{
		public int gather_skill_id;	// 正在采集的技能id		
		public Proto80400236()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			gather_skill_id = (int)0;			
		}
		
		public void Dispose()
		{
			// Recycles this instance to the factory, keyed by its class name.
			ProtoFactory.Instance().recycle_instance("Proto80400236", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].int32_value = gather_skill_id;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			gather_skill_id = field.int32_value;
		}
		
	}
	
}
