/*
 * Carries a long fighter_id and an integer status in field slots 0 and 1. Serialize copies them
 * into the slots and writes, Deserialize reads and copies them back, and Dispose returns the
 * instance to the factory pool.
 */
using System;

namespace Proto
{
	public class Proto80400205 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long fighter_id;
		public int status;
		
		public Proto80400205()
		{
			m_field_size = 2;
			
			init_fields();
			reset();
		}

		public void reset()
		{
			var field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			fighter_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			status = 0;
		}

		public void Dispose()
		{
			Proto.ProtoFactory.Instance().recycle_instance("Proto80400205", this);
		}

		override public void Serialize(Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = fighter_id;
			m_field_list[1].int32_value = status;
			
			serialize_stream(stream);
		}

		public override void Deserialize(Proto.ProtoReaderStream stream)
		{
			// Clearing first keeps a pooled instance from reporting a previous fighter_id or
			// status when the stream sets neither slot.
			reset();
			
			unserialize_stream(stream);

			var field = m_field_list[0];
			fighter_id = field.int64_value;
			field = m_field_list[1];
			status = field.int32_value;
		}
	}
}
