/*
 * Carries six ints in slots 0 to 5 of m_field_list, each PBS_SVAR_INT: check_in, liveness_award,
 * exp_restore, check_in_popup, show_check_in_point and level_award. Serialize copies all six into
 * their slots and then calls serialize_stream. Deserialize clears with reset, runs
 * unserialize_stream and copies the slots back by the same indices. Dispose passes the instance to
 * ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
    public class Proto81401401 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int check_in;
        public int liveness_award;
        public int exp_restore;
        public int check_in_popup;
        public int show_check_in_point;
        public int level_award;

        public Proto81401401()
        {
            // Six slots, indices 0 to 5. The count must match the blocks in reset, or indexing
            // slot 5 fails.
            m_field_size = 6;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//check_in
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            check_in = 0;
            field = m_field_list[1];//liveness_award
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            liveness_award = 0;
            field = m_field_list[2];//exp_restore
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            exp_restore = 0;
            field = m_field_list[3];//check_in_popup
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            check_in_popup = 0;
            field = m_field_list[4];//show_check_in_point
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            show_check_in_point = 0;
            field = m_field_list[5];//level_award
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            level_award = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81401401>("Proto81401401" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The order of these assignments does not matter. The index on each line is what binds
            // a field to its slot.
            m_field_list[0].int32_value = check_in;
            m_field_list[1].int32_value = liveness_award;
            m_field_list[2].int32_value = exp_restore;
            m_field_list[3].int32_value = check_in_popup;
            m_field_list[4].int32_value = show_check_in_point;
            m_field_list[5].int32_value = level_award;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset before reading means any of the six values the stream leaves out, such as
            // level_award, decodes as 0.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//check_in
            check_in = field.int32_value;
            field = m_field_list[1];//liveness_award
            liveness_award = field.int32_value;
            field = m_field_list[2];//exp_restore
            exp_restore = field.int32_value;
            field = m_field_list[3];//check_in_popup
            check_in_popup = field.int32_value;
            field = m_field_list[4];//show_check_in_point
            show_check_in_point = field.int32_value;
            field = m_field_list[5];//level_award
            level_award = field.int32_value;
        }
    }
}
