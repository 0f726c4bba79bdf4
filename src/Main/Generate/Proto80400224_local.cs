///Auto generate, don't modify!!!
using System;

namespace Proto
{
	///
	///玩家硬直
	///
	public class Proto80400224 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///移动者Id
		///
		public long mover_id;
		///
		///硬直时间
		///
		public double hard_tick;

		public Proto80400224()
		{
			// Two slots: mover_id as INT_64 at 0 and hard_tick as DOUBLE at 1.
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT_64;
			protoField.int64_value = (long)0;
			mover_id = (long)0;

			protoField = m_field_list[1];
			// hard_tick is the only non-integer field here and is kept in double_value; reset
			// zeroes it to 0.0.
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.DOUBLE;
			protoField.double_value = (double)0.0;
			hard_tick = (double)0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400224", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = mover_id;
			// hard_tick passes through double_value, so no rounding to an integer happens in this
			// message.
			m_field_list[1].double_value = hard_tick;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset first, so unset slots read back as 0 and 0.0.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;

			{
				protoField = m_field_list[0];
				mover_id = protoField.int64_value;
			}

			{
				protoField = m_field_list[1];
				hard_tick = protoField.double_value;
			}
		}
	}
}
