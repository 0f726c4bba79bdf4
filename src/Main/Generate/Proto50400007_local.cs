///Auto generate, don't modify!!!
using System;

namespace Proto
{
	///
	///打死一个esf
	///

	public class Proto50400007 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///击杀个数
		///
		public int kill_value;
		///
		///颜色
		///
		public int color;

		public Proto50400007()
		{
			// Two INT slots: kill_value at 0 and color at 1; every method below uses this index
			// order.
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			// reset writes both the slot type tag and a zero value and zeroes the matching public
			// field, so slot and field agree after construction.
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			kill_value = (int)0;

			protoField = m_field_list[1];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT;
			protoField.int32_value = (int)0;
			color = (int)0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto50400007", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Fields are copied into slots before serialize_stream is called; without this the
			// slots would still hold the values from reset or the last Deserialize.
			m_field_list[0].int32_value = kill_value;
			m_field_list[1].int32_value = color;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			// reset precedes unserialize_stream so any slot it does not fill reads back as 0.
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;

			{
				protoField = m_field_list[0];
				kill_value = protoField.int32_value;
			}

			{
				protoField = m_field_list[1];
				color = protoField.int32_value;
			}
		}
	}
}
