/*
 * Message with eleven string members and one int32 (market), mapped in declaration order to wire
 * fields 1 through 12. The public members are the working copy. Serialize copies them into the
 * base slots and encodes. Deserialize resets, decodes into the slots and copies the values back.
 * Empty strings and a zero market are not written, and any field absent from the input keeps its
 * reset value of empty string or 0. Dispose hands the instance to ProtoFactory under its type
 * name, and reset clears both slots and members to the same defaults.
 */
using System;

namespace Proto
{
    public class Proto10600101 : ProtoMessage, IDisposable, IObjectInPool
    {
        public string account = "";
        public string session = "";
        public string tick = "";
        public string agent = "";
        public string platform = "";
        public string net_type = "";
        public string sys_version = "";
        public string sys_model = "";
        public string mac = "";
        public string c_sid = "";
        public string server_flag = "";
        public int market = 0;
        
        /// <summary>
        /// m_field_size must be set before init_fields, and reset must come after it because reset
        /// writes into the allocated slots.
        /// </summary>
        public Proto10600101()
        {
            m_field_size = 12;
            init_fields();
            this.reset();
        }

        public void reset()
        {
            // Sets each slot's type as well as its value. serialize_stream and unserialize_stream
            // dispatch on that type, so slot index and type here must line up with Serialize and
            // Deserialize.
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
            field = m_field_list[3];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.agent = "";
            field = m_field_list[4];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.platform = "";
            field = m_field_list[5];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.net_type = "";
            field = m_field_list[6];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.sys_version = "";
            field = m_field_list[7];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.sys_model = "";
            field = m_field_list[8];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.mac = "";
            field = m_field_list[9];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.c_sid = "";
            field = m_field_list[10];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.server_flag = "";
            field = m_field_list[11];
            field.field_type  = EDataType.DT_INT32;
            field.int32_value = 0;
            this.market = 0;
        }

        public void Dispose()
        {
            // Dispose frees nothing here; it returns the instance to ProtoFactory, keyed by the
            // type name string.
            ProtoFactory.Instance().recycle_instance<Proto10600101>("Proto10600101", this);
        }

        /// <summary>
        /// Members are copied into the slots on every call, so edits made since an earlier
        /// Serialize are picked up.
        /// </summary>
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].string_value = account;
            m_field_list[1].string_value = session;
            m_field_list[2].string_value = tick;
            m_field_list[3].string_value = agent;
            m_field_list[4].string_value = platform;
            m_field_list[5].string_value = net_type;
            m_field_list[6].string_value = sys_version;
            m_field_list[7].string_value = sys_model;
            m_field_list[8].string_value = mac;
            m_field_list[9].string_value = c_sid;
            m_field_list[10].string_value = server_flag;
            m_field_list[11].int32_value = market;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Reset comes first so that fields missing from the input come out as empty string or
            // 0, not as values left from an earlier decode.
            reset();
            this.unserialize_stream(stream);

            // Copies the decoded slot values back into the members; slot 11 is the int32 market.
            ProtoField field = null;
            field = m_field_list[0];
            this.account = field.string_value;
            field = m_field_list[1];
            this.session = field.string_value;
            field = m_field_list[2];
            this.tick = field.string_value;
            field = m_field_list[3];
            this.agent = field.string_value;
            field = m_field_list[4];
            this.platform = field.string_value;
            field = m_field_list[5];
            this.net_type = field.string_value;
            field = m_field_list[6];
            this.sys_version = field.string_value;
            field = m_field_list[7];
            this.sys_model = field.string_value;
            field = m_field_list[8];
            this.mac = field.string_value;
            field = m_field_list[9];
            this.c_sid = field.string_value;
            field = m_field_list[10];
            this.server_flag = field.string_value;
            field = m_field_list[11];
            this.market = field.int32_value;

        }

    }
}
