/*
 * Message holding one int32 value, one_mount, mirrored in field slot 0. The constructor sizes and
 * fills the slot list. Serialize copies the field into the slot before writing, and Deserialize
 * resets, reads, then copies the slot back.
 */
using System;


using Proto;
namespace Proto
{
	public class Proto10100162 : ProtoMessage , IDisposable , IObjectInPool
	{
		public int one_mount;	// 刀映真幻像		
		public Proto10100162()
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
			one_mount = (int)0;			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto10100162", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].int32_value = one_mount;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			one_mount = field.int32_value;
		}
		
	}
	
}
