/*
 * Four-int32 message with left_boss, left_monster, total_boss and total_monster in slots 0 to 3;
 * every method handles them in that declared order, so adding a field means raising m_field_size
 * and extending reset, Serialize and Deserialize with the next slot index.
 */
using System;


using Proto;
namespace Proto
{
	public class Proto80400926 : ProtoMessage , IDisposable , IObjectInPool
	{
		public int left_boss;	// 剩余完成次数
		public int left_monster;	// 剩余完成次数
		public int total_boss;	// 全部完成次数
		public int total_monster;	// 全部完成次数		
		public Proto80400926()
		{
			// Has to cover the four slots that reset and the serializers index.
			m_field_size = 4;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			left_boss = (int)0;			
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			left_monster = (int)0;			
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			total_boss = (int)0;			
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			total_monster = (int)0;			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400926", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].int32_value = left_boss;
			m_field_list[1].int32_value = left_monster;
			m_field_list[2].int32_value = total_boss;
			m_field_list[3].int32_value = total_monster;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			// Reset before reading zeroes all four counts so none carry over from an earlier use.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			left_boss = field.int32_value;
			field = m_field_list[1];
			left_monster = field.int32_value;
			field = m_field_list[2];
			total_boss = field.int32_value;
			field = m_field_list[3];
			total_monster = field.int32_value;
		}
		
	}
	
}
