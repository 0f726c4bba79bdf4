/*
 * Carries a single int32, page_index, through slot 0 of m_field_list. Serialize copies it into the
 * slot and calls serialize_stream, while Deserialize resets it to zero, runs unserialize_stream
 * and reads the slot back.
 */
using System;

namespace Proto
{
	public class Proto10400318 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int page_index;

        public Proto10400318()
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
			page_index = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto10400318>("Proto10400318", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = page_index;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first means a reused instance does not carry an earlier page_index in slot 0
			// into the decode.
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			page_index = field.int32_value;

		}

	}

}
