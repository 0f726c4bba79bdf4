/*
 * Pooled message with two ints, count in slot 0 and left in slot 1 of m_field_list; the public
 * fields are the working copy, synced into the slots by Serialize and out of them by Deserialize.
 */
using System;


namespace Proto
{
    public class Proto51400017: ProtoMessage, IDisposable, IObjectInPool
    {
        public int count;
        public int left;

        public Proto51400017()
        {
            // Two slots; this count has to cover every index used below, which goes up to 1.
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField pft = m_field_list[0];
            pft.field_type = 1;
            pft.int32_value = 0;
            count = 0;
            pft = m_field_list[1];
            pft.field_type = 1;
            pft.int32_value = 0;
            left = 0;
        }

        public void Dispose()
        {
            // Dispose returns the instance to ProtoFactory's pool under the key "Proto51400017".
            ProtoFactory.Instance().recycle_instance<Proto51400017>("Proto51400017", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = count;
            m_field_list[1].int32_value = left;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pft = null;
            pft=m_field_list[0];
            count = pft.int32_value;
            pft=m_field_list[1];
            left = pft.int32_value;
        }
    }
}
