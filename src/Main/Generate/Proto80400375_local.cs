///Auto generate, don't modify!!!
using System;

namespace Proto
{
	///
	///广播
	///

	public class Proto80400375 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///攻击人Id
		///
		public long attackor_id;
		///
		///攻击人名字
		///
		public string attackor = "";

		public Proto80400375()
		{
			// Two slots, in the reverse of declaration order: slot 0 is the string attackor and
			// slot 1 is attackor_id.
			m_field_size = 2;
			init_fields();
			reset();
		}

		public void reset()
		{
			// reset sets slot 0 to STRING with an empty string, so attackor is "" rather than null
			// after construction.
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.STRING;
			protoField.string_value = "";
			attackor = "";

			protoField = m_field_list[1];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.INT_64;
			protoField.int64_value = (long)0;
			attackor_id = (long)0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80400375", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// attackor goes to slot 0 and attackor_id to slot 1; the slot index, not the order the
			// fields are declared in, decides placement.
			m_field_list[0].string_value = attackor;
			m_field_list[1].int64_value = attackor_id;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;

			{
				protoField = m_field_list[0];
				// attackor takes the slot's string_value as is; reset had set it to "" beforehand.
				attackor = protoField.string_value;
			}

			{
				protoField = m_field_list[1];
				attackor_id = protoField.int64_value;
			}
		}
	}
}
