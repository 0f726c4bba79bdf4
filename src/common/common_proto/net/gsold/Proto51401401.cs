/*
 * Carries four ints, cycle_id, award_index, check_in_point and has_award, in slots 0 to 3 of
 * m_field_list as PBS_SVAR_INT. Serialize copies them into the slots before serialize_stream.
 * Deserialize clears with reset, calls unserialize_stream, then reads the slots back in the same
 * order. Dispose passes the object to ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto51401401 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int cycle_id;
        public int award_index;
        public int check_in_point;
        public int has_award;

        public Proto51401401()
        {
            // Set before init_fields so the four slots indexed below are present.
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//cycle_id
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            cycle_id = 0;
            field = m_field_list[1];//award_index
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            award_index = 0;
            field = m_field_list[2];//check_in_point
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            check_in_point = 0;
            field = m_field_list[3];//has_award
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            has_award = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401401>("Proto51401401" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = cycle_id;
            m_field_list[1].int32_value = award_index;
            m_field_list[2].int32_value = check_in_point;
            m_field_list[3].int32_value = has_award;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset before reading ensures has_award and the other fields are 0 whenever the
            // stream does not supply them, even on a recycled instance.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//cycle_id
            cycle_id = field.int32_value;
            field = m_field_list[1];//award_index
            award_index = field.int32_value;
            field = m_field_list[2];//check_in_point
            check_in_point = field.int32_value;
            field = m_field_list[3];//has_award
            has_award = field.int32_value;
        }
    }
}
