/*
 * Three-string message (account, session, tick as wire fields 1 to 3) using the shared slot cycle.
 * Serialize copies members into slots and encodes, Deserialize resets, decodes and copies back,
 * and Dispose recycles through ProtoFactory.
 */
using System;

namespace Proto
{
    public class Proto10700101 : ProtoMessage, IDisposable, IObjectInPool
    {
        public string account = "";
        public string session = "";
        public string tick = "";
        
        public Proto10700101()
        {
            m_field_size = 3;
            init_fields();
            this.reset();
        }

        /// <summary>
        /// Sets all three slots to string type with empty values. Empty strings are not written, so
        /// an empty value also decodes as empty.
        /// </summary>
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.account = "";
            field = m_field_list[1];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.session = "";
            field = m_field_list[2];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.tick = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10700101>("Proto10700101", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = account;
            m_field_list[1].string_value = session;
            m_field_list[2].string_value = tick;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset comes before decoding so an omitted field reads as an empty string rather than
            // a leftover value.
            reset();
            this.unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            this.account = field.string_value;
            field = m_field_list[1];
            this.session = field.string_value;
            field = m_field_list[2];
            this.tick = field.string_value;

        }

    }
}
