/*
 * Carries oper_type, score and combo_kill as three int32 slots. Serialize copies the public fields
 * into slots 0 to 2 and calls serialize_stream. Deserialize resets them to zero, calls
 * unserialize_stream and reads slots 0 to 2 back into the fields.
 */
using System;

namespace Proto
{
	public class Proto80100505 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int oper_type;
		public int score;
		public int combo_kill;

        public Proto80100505()
		{            
			m_field_size = 3;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			oper_type = 0;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			score = 0;

			field = m_field_list[2];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			combo_kill = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80100505>("Proto80100505", this);
        }

        /// <summary>
        /// Example: oper_type 1, score 300 and combo_kill 4 become slot values 1, 300 and 4. All
        /// three slots are overwritten on every call, so no stale value reaches serialize_stream.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = oper_type;
			m_field_list[1].int32_value = score;
			m_field_list[2].int32_value = combo_kill;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			oper_type = field.int32_value;

			field = m_field_list[1];
			score = field.int32_value;

			field = m_field_list[2];
			combo_kill = field.int32_value;

		}

	}

}
