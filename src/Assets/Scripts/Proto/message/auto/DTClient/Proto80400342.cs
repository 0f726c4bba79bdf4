/*
 * Carries two int32 values, war_type and fight_result, in slots 0 and 1 of m_field_list. Serialize
 * copies them in and calls serialize_stream, and Deserialize resets them to zero, calls
 * unserialize_stream and reads them back.
 */
using System;

namespace Proto
{
	public class Proto80400342 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int war_type;
		public int fight_result;

        public Proto80400342()
		{            
			m_field_size = 2;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			war_type = 0;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			fight_result = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80400342>("Proto80400342", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = war_type;
			m_field_list[1].int32_value = fight_result;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first clears values from an earlier use, since the same instance can be
			// decoded into more than once.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			war_type = field.int32_value;

			field = m_field_list[1];
			fight_result = field.int32_value;

		}

	}

}
