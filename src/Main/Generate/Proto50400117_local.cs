///Auto generate, don't modify!!!
using System;

namespace Proto
{
	///
	///01_服务器反馈怪物是否需要校正
	///

	public class Proto50400117 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///是否需要校正
		///
		public int need_correct;
		///
		///怪物的格子位置
		///
		public int pixel_x;
		///
		///怪物的格子位置
		///
		public int pixel_y;

		public Proto50400117()
		{
			// Three INT slots: need_correct at 0, pixel_x at 1, pixel_y at 2.
			m_field_size = 3;
			init_fields();
			reset();
		}

		public void reset()
		{
			// need_correct is kept as an int in an INT slot, not as a bool; reset sets it to 0
			// along with both coordinates.
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			need_correct = (int)0;

			protoField = m_field_list[1];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			pixel_x = (int)0;

			protoField = m_field_list[2];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			pixel_y = (int)0;
		}

		public void Dispose()
		{
			// Hands this instance to ProtoFactory.recycle_instance under the key Proto50400117
			// instead of freeing it.
			ProtoFactory.Instance().recycle_instance("Proto50400117", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// The slot order here must match the order Deserialize reads; swapping pixel_x and
			// pixel_y in only one of the two methods would swap the coordinates on a round trip.
			m_field_list[0].int32_value = need_correct;
			m_field_list[1].int32_value = pixel_x;
			m_field_list[2].int32_value = pixel_y;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset comes first, so a slot left unset by unserialize_stream yields 0.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;

			{
				protoField = m_field_list[0];
				need_correct = protoField.int32_value;
			}

			{
				protoField = m_field_list[1];
				pixel_x = protoField.int32_value;
			}

			{
				protoField = m_field_list[2];
				pixel_y = protoField.int32_value;
			}
		}
	}
}
