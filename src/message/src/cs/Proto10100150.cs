/*
 * Wraps one integer, friend_type, as a pooled message. Serialize copies it into field slot 0
 * before writing, Deserialize reads the stream and copies slot 0 back, and Dispose returns the
 * instance to the factory pool.
 */
using System;

namespace Proto
{
	public class Proto10100150 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int friend_type;
		
		public Proto10100150()
		{
			m_field_size = 1;
			
			init_fields();
			reset();
		}

		public void reset()
		{
			var field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			friend_type = 0;
		}

		public void Dispose()
		{
			Proto.ProtoFactory.Instance().recycle_instance("Proto10100150", this);
		}

		override public void Serialize(Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = friend_type;
			
			serialize_stream(stream);
		}

		public override void Deserialize(Proto.ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);

			var field = m_field_list[0];
			friend_type = field.int32_value;
		}
	}
}
