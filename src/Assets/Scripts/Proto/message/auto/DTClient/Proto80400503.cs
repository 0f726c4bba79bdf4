/*
 * Carries one int32, field_num, in slot 0. Serialize copies it in before calling serialize_stream,
 * and Deserialize resets it to zero, runs unserialize_stream and reads the slot back.
 */
using System;

namespace Proto
{
	public class Proto80400503 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int field_num;

        public Proto80400503()
		{            
			// One slot matches the single index 0 that reset, Serialize and Deserialize use.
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
			field_num = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80400503>("Proto80400503", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = field_num;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			field_num = field.int32_value;

		}

	}

}
