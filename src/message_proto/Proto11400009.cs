/*
 * Sends or receives one 32-bit priority value through slot 0 of the inherited field list. The
 * value is copied in before serialize_stream and copied out after unserialize_stream.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto11400009 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int priority;

		public Proto11400009()
		{
			// Set before init_fields and reset, which indexes slot 0.
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.priority = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400009>("Proto11400009", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.priority;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			// reset zeroes slot 0 and priority before the stream is read.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			this.priority = (int)field.int32_value;
		}
	};
}
