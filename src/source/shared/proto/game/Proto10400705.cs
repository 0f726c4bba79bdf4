/*
 * Carries one Int32, scheme, in a single field slot. Serialize fills the slot from scheme, and
 * Deserialize reads the slot back after a reset.
 */
using System;

namespace Proto
{
    public class Proto10400705 : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 scheme;

        public Proto10400705()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            scheme = 0;
        }

        public void Dispose()
        {
            // Returns this instance to the factory under the key "Proto10400705", which is the
            // same text as the class name.
            ProtoFactory.Instance().recycle_instance("Proto10400705", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // The slot is refreshed from scheme on every call, so any change to scheme made before
            // this call gets written.
            m_field_list[0].int32_value = scheme;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            scheme = field.int32_value;
        }
    }
}
