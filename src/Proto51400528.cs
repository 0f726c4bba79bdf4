/*
 * Pooled message with one nested ProtoBeastEvolve, evolve_type, in slot 0 of m_field_list. reset
 * keeps the same nested object and resets it, Serialize attaches it to the slot, and Deserialize
 * disposes it and adopts whatever ProtoBeastEvolve the stream left in the slot.
 */
using System;


namespace Proto
{
    public class Proto51400528: ProtoMessage, IDisposable, IObjectInPool
    {
        public ProtoBeastEvolve evolve_type = ProtoFactory.Instance().create_instance("ProtoBeastEvolve") as ProtoBeastEvolve;

        public Proto51400528()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 8;
            pft.field_type_name = "ProtoBeastEvolve";
            // Reusing evolve_type avoids a factory call on every reset; the else branch covers a
            // null left by Deserialize or set by a caller.
            if (evolve_type != null)
            {
                evolve_type.reset();
            }
            else
            {
                evolve_type = ProtoFactory.Instance().create_instance("ProtoBeastEvolve") as ProtoBeastEvolve;
            }
            pft.object_value = evolve_type;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51400528>("Proto51400528", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = evolve_type;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            if (evolve_type != null)
            {
                evolve_type.Dispose();
            }
            evolve_type = pft.object_value as ProtoBeastEvolve;
            // Emptying the slot leaves evolve_type as the only reference this message keeps.
            pft.object_value = null;
        }
    }
}
