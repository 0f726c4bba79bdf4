/*
 * Pooled message with a nested ProtoLadderRank, role_info, in slot 0 and an int, tick, in slot 1.
 * role_info comes from ProtoFactory and is reset in place rather than replaced; Deserialize swaps
 * in the object read from the stream and disposes the old one.
 */
using System;


namespace Proto
{
    public class Proto50102004: ProtoMessage, IDisposable, IObjectInPool
    {
        public ProtoLadderRank role_info = ProtoFactory.Instance().create_instance("ProtoLadderRank") as ProtoLadderRank;
        public int tick;

        public Proto50102004()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 8;
            pft.field_type_name = "ProtoLadderRank";
            // role_info becomes null when Deserialize finds no ProtoLadderRank in the slot; a
            // fresh one is then taken from the factory.
            if (role_info != null)
            {
                role_info.reset();
            }
            else
            {
                role_info = ProtoFactory.Instance().create_instance("ProtoLadderRank") as ProtoLadderRank;
            }
            pft.object_value = role_info;
            pft = m_field_list[1];
            pft.field_type = 1;
            pft.int32_value = 0;
            tick = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102004>("Proto50102004", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = role_info;
            m_field_list[1].int32_value = tick;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            if (role_info != null)
            {
                role_info.Dispose();
            }
            role_info = pft.object_value as ProtoLadderRank;
            // The slot is emptied so role_info alone holds the object until the next reset puts it
            // back.
            pft.object_value = null;
            pft=m_field_list[1];
            tick = pft.int32_value;
        }
    }
}
