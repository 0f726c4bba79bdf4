/*
 * Holds a single string, name, in field slot 0. Serialize copies it into the slot before writing,
 * and Deserialize sets the slot to an empty string, reads, then copies the slot back, so an old
 * name from a pooled instance is not carried over.
 */
using System;

namespace Proto
{
	public class Proto10100153 : ProtoMessage, IDisposable, IObjectInPool
	{
		public string name = "";
		
		public Proto10100153()
		{
			m_field_size = 1;
			
			init_fields();
			reset();
		}

		public void reset()
		{
			var field = m_field_list[0];
			field.field_type = 7;
			field.string_value = "";
			name = "";
		}

		public void Dispose()
		{
			Proto.ProtoFactory.Instance().recycle_instance("Proto10100153", this);
		}

		override public void Serialize(Proto.ProtoWriterStream stream)
		{
			m_field_list[0].string_value = name;
			
			serialize_stream(stream);
		}

		public override void Deserialize(Proto.ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);

			var field = m_field_list[0];
			name = field.string_value;
		}
	}
}
