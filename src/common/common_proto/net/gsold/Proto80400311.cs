/*
 * Carries one long, role_id, in slot 0 typed PBS_SVAR_LONG. Serialize writes it through
 * int64_value before serialize_stream. Deserialize resets, reads the stream and copies int64_value
 * back. Dispose recycles through ProtoFactory.
 */
using System;

namespace Proto
{
    public class Proto80400311 : ProtoMessage , IDisposable , IObjectInPool
    {
        public long role_id;

        public Proto80400311()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//role_id
            // The slot type and the int64_value member go together here. Using int32_value
            // anywhere for this slot would drop the upper bits of role_id.
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_LONG;
            field.int64_value = 0L;
            role_id = 0L;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80400311>("Proto80400311" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_id;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//role_id
            role_id = field.int64_value;
        }
    }
}
