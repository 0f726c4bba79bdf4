///Auto generate, don't modify!!!
using System;

namespace Proto
{
	///
	///回血购买面板
	///

	public class Proto51402703 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///额外修为
		///
		public long extra_exp;
		///
		///当前等级的修为
		///
		public int cultivation;
		///
		///剩余次数
		///
		public int left_times;
		///
		///有维是否开启
		///
		public int flag;

		public Proto51402703()
		{
			// Four slots: extra_exp as INT_64 at 0, then INT slots for cultivation, left_times and
			// flag at 1 to 3.
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			// Only slot 0 uses INT_64 and int64_value; Serialize and Deserialize also use
			// int64_value for it, so the tag set here and the value member used in all three
			// methods must stay paired.
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT_64;
			protoField.int64_value = (long)0;
			extra_exp = (long)0;

			protoField = m_field_list[1];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			cultivation = (int)0;

			protoField = m_field_list[2];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			left_times = (int)0;

			protoField = m_field_list[3];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			flag = (int)0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51402703", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Fields are copied into their slots in index order before serialize_stream is called.
			m_field_list[0].int64_value = extra_exp;
			m_field_list[1].int32_value = cultivation;
			m_field_list[2].int32_value = left_times;
			m_field_list[3].int32_value = flag;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset first, so any slot unserialize_stream does not fill reads back as 0.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;

			{
				// extra_exp is read from int64_value, matching the INT_64 tag set in reset.
				protoField = m_field_list[0];
				extra_exp = protoField.int64_value;
			}

			{
				protoField = m_field_list[1];
				cultivation = protoField.int32_value;
			}

			{
				protoField = m_field_list[2];
				left_times = protoField.int32_value;
			}

			{
				protoField = m_field_list[3];
				flag = protoField.int32_value;
			}
		}
	}
}
