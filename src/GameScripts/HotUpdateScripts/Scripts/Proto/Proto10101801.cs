/*
 * Pooled message carrying a single int32, type, kept in slot 0 of the base class field list;
 * Serialize pushes type into the slot and Deserialize pulls it back after reading.
 */
using System;


using Proto;
namespace Proto
{
	public class Proto10101801 : ProtoMessage , IDisposable , IObjectInPool
	{
		public int type;		
		public Proto10101801()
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
			type = (int)0;			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10101801", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].int32_value = type;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			// Zeroes the slot and field first, so a value from an earlier use is cleared before
			// reading.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			type = field.int32_value;
		}
		
	}
	
}
