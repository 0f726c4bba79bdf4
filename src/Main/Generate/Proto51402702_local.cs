///Auto generate, don't modify!!!
using System;

namespace Proto
{
	///
	///有维游戏通知开关
	///

	public class Proto51402702 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///0维游戏关，1开
		///
		public int flag;

		public Proto51402702()
		{
			// A single INT slot holds flag at index 0.
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			flag = (int)0;
		}

		public void Dispose()
		{
			// Hands this instance to ProtoFactory.recycle_instance under the key Proto51402702.
			ProtoFactory.Instance().recycle_instance("Proto51402702", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = flag;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs before reading, so flag is 0 if slot 0 is left unset.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;

			{
				protoField = m_field_list[0];
				flag = protoField.int32_value;
			}
		}
	}
}
