/*
 * Carries one int32, blood, in slot 0. Serialize copies it into the slot before calling
 * serialize_stream, and Deserialize zeroes it with reset, runs unserialize_stream and reads slot 0
 * back into blood.
 */
using System;

namespace Proto
{
	public class Proto80400909 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int blood;

        public Proto80400909()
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
			blood = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80400909>("Proto80400909", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			// The slot is overwritten on every call, so serialize_stream sees blood's value at
			// that moment.
			m_field_list[0].int32_value = blood;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			blood = field.int32_value;

		}

	}

}
