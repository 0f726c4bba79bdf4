///Auto generate, don't modify!!!
using System;

namespace Proto
{
	///
	///发过来的es传送门入口
	///

	public class Proto51400343 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///活动中/开启
		///
		public int status;

		public Proto51400343()
		{
			// A single INT slot holds status at index 0.
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			status = (int)0;
		}

		public void Dispose()
		{
			// Hands this instance to ProtoFactory.recycle_instance under the key Proto51400343.
			ProtoFactory.Instance().recycle_instance("Proto51400343", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = status;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset runs before unserialize_stream, so status reads 0 if slot 0 is not filled.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;

			{
				protoField = m_field_list[0];
				status = protoField.int32_value;
			}
		}
	}
}
