///Auto generate, don't modify!!!
using System;

namespace Proto
{
	///
	///re
	///

	public class Proto10600104 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///id
		///
		public long role_id;

		public Proto10600104()
		{
			// One slot only: role_id lives in slot 0 as an INT_64 value, and reset, Serialize and
			// Deserialize all use that index.
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT_64;
			protoField.int64_value = (long)0;
			role_id = (long)0;
		}

		public void Dispose()
		{
			// Hands this instance to ProtoFactory.recycle_instance under the key Proto10600104
			// rather than freeing anything.
			ProtoFactory.Instance().recycle_instance("Proto10600104", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// Clearing first means role_id reads 0 if unserialize_stream leaves slot 0 unset.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;

			{
				protoField = m_field_list[0];
				role_id = protoField.int64_value;
			}
		}
	}
}
