/*
 * Carries two ints, activity_id in slot 0 and restore_type in slot 1, both as PBS_SVAR_INT.
 * Serialize writes the fields into their slots and then calls serialize_stream. Deserialize resets
 * both to 0, runs unserialize_stream and reads the slots back. Dispose recycles the instance
 * through ProtoFactory.
 */
using System;

namespace Proto
{
    public class Proto11401412 : ProtoMessage , IDisposable , IObjectInPool
    {
        public int activity_id;
        public int restore_type;

        public Proto11401412()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//activity_id
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            activity_id = 0;
            field = m_field_list[1];//restore_type
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            restore_type = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11401412>("Proto11401412" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot indices here must match the ones in reset and Deserialize. Swapping 0 and 1
            // in only one place would exchange activity_id and restore_type on the round trip.
            m_field_list[0].int32_value = activity_id;
            m_field_list[1].int32_value = restore_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//activity_id
            activity_id = field.int32_value;
            field = m_field_list[1];//restore_type
            restore_type = field.int32_value;
        }
    }
}
