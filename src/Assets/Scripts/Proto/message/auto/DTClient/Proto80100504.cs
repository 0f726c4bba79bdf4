/*
 * Carries one int32, winner, in slot 0 of m_field_list. Serialize copies it in before calling
 * serialize_stream, and Deserialize zeroes it with reset, runs unserialize_stream and reads slot 0
 * back.
 */
using System;

namespace Proto
{
	public class Proto80100504 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int winner;

        public Proto80100504()
		{            
			m_field_size = 1;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			winner = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80100504>("Proto80100504", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = winner;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			// After reset, winner is 0 until the slot value is copied back below.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			winner = field.int32_value;

		}

	}

}
