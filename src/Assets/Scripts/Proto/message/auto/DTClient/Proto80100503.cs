/*
 * Carries four int32 values, camp1_score, camp2_score, camp1_stage and camp2_stage, in slots 0 to
 * 3 of m_field_list. Serialize copies them in and calls serialize_stream. Deserialize resets all
 * four to zero, runs unserialize_stream and copies the slots back in the same order.
 */
using System;

namespace Proto
{
	public class Proto80100503 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int camp1_score;
		public int camp2_score;
		public int camp1_stage;
		public int camp2_stage;

        public Proto80100503()
		{            
			// Four slots match indices 0 to 3, which are used throughout. Adding a field means
			// raising this count and extending reset, Serialize and Deserialize together.
			m_field_size = 4;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			camp1_score = 0;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			camp2_score = 0;

			field = m_field_list[2];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			camp1_stage = 0;

			field = m_field_list[3];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			camp2_stage = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80100503>("Proto80100503", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			// The score and stage pairs are grouped by slot: the scores take slots 0 and 1, and
			// the stages take slots 2 and 3.
			m_field_list[0].int32_value = camp1_score;
			m_field_list[1].int32_value = camp2_score;
			m_field_list[2].int32_value = camp1_stage;
			m_field_list[3].int32_value = camp2_stage;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			camp1_score = field.int32_value;

			field = m_field_list[1];
			camp2_score = field.int32_value;

			field = m_field_list[2];
			camp1_stage = field.int32_value;

			field = m_field_list[3];
			camp2_stage = field.int32_value;

		}

	}

}
