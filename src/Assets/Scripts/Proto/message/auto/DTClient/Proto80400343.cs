/*
 * Carries two int32 values, jump_flag and is_first, in slots 0 and 1. Serialize writes them into
 * the slots just before calling serialize_stream, and Deserialize zeroes both with reset, runs
 * unserialize_stream, then copies the slot values back.
 */
using System;

namespace Proto
{
	public class Proto80400343 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int jump_flag;
		public int is_first;

        public Proto80400343()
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
			jump_flag = 0;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			is_first = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80400343>("Proto80400343", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			// Both are plain int32 slots, so any int value is copied through unchanged; no range
			// is checked here.
			m_field_list[0].int32_value = jump_flag;
			m_field_list[1].int32_value = is_first;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			jump_flag = field.int32_value;

			field = m_field_list[1];
			is_first = field.int32_value;

		}

	}

}
