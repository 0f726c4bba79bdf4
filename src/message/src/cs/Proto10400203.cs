/*
 * Carries two integers, relive and item_id, in field slots 0 and 1. They are copied into the slots
 * before Serialize writes and back out after Deserialize reads, and Dispose hands the instance to
 * the factory pool.
 */
using System;

namespace Proto
{
	public class Proto10400203 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int relive;
		public int item_id;
		
		public Proto10400203()
		{
			m_field_size = 2;
			
			init_fields();
			reset();
		}

		public void reset()
		{
			var field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			relive = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			item_id = 0;
		}

		public void Dispose()
		{
			Proto.ProtoFactory.Instance().recycle_instance("Proto10400203", this);
		}

		override public void Serialize(Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = relive;
			m_field_list[1].int32_value = item_id;
			
			serialize_stream(stream);
		}

		public override void Deserialize(Proto.ProtoReaderStream stream)
		{
			// Zeroing first means a slot the stream leaves unset reads back as 0, not a value kept
			// from an earlier pooled use.
			reset();
			
			unserialize_stream(stream);

			var field = m_field_list[0];
			relive = field.int32_value;
			field = m_field_list[1];
			item_id = field.int32_value;
		}
	}
}
