/*
 * Message with gate_ip (field 1, string), gate_port (field 2, int32) and domain (field 3, string).
 * It uses the shared slot cycle of Serialize, Deserialize, reset and Dispose, which recycles the
 * instance through the factory.
 */
using System;

namespace Proto
{
    public class Proto50700101 : ProtoMessage, IDisposable, IObjectInPool
    {
        public string gate_ip = "";
        public int gate_port = 0;
        public string domain = "";
        
        public Proto50700101()
        {
            m_field_size = 3;
            init_fields();
            this.reset();
        }

        /// <summary>
        /// A port of 0 and empty strings are not written, so they are also what a decode reports
        /// when the field is absent.
        /// </summary>
        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.gate_ip = "";
            field = m_field_list[1];
            field.field_type  = EDataType.DT_INT32;
            field.int32_value = 0;
            this.gate_port = 0;
            field = m_field_list[2];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.domain = "";
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50700101>("Proto50700101", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = gate_ip;
            m_field_list[1].int32_value = gate_port;
            m_field_list[2].string_value = domain;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset comes first so absent fields decode to empty strings and port 0 instead of
            // leftover values.
            reset();
            this.unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            this.gate_ip = field.string_value;
            field = m_field_list[1];
            this.gate_port = field.int32_value;
            field = m_field_list[2];
            this.domain = field.string_value;

        }

	}
}
