/*
 * Carries one 32-bit new_tag in slot 0. reset zeroes it, Serialize copies it into the slot, and
 * Deserialize copies it back out after unserialize_stream.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto51400153 : ProtoMessage, IDisposable, IObjectInPool
	{

		public int new_tag;

		public Proto51400153()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.new_tag = 0;
		}

		public void Dispose()
		{
			// Passes this instance to ProtoFactory.recycle_instance under its class name instead
			// of freeing it.
			ProtoFactory.Instance().recycle_instance<Proto51400153>("Proto51400153", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.new_tag;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			// new_tag stays 0 until the read value is copied out below.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			this.new_tag = (int)field.int32_value;
		}
	};
}
