/*
 * Message with eight members in wire order: name (field 1), sex, account, session, agent,
 * platform, market and career (field 8). sex, market and career are int32; the rest are strings.
 * It follows the same cycle as the other message types: Serialize copies members into slots and
 * encodes, Deserialize resets, decodes and copies back, and Dispose recycles the instance through
 * ProtoFactory. Zero ints and empty strings are left off the wire and decode to those same
 * defaults.
 */
using System;

namespace Proto
{
    public class Proto10600102 : ProtoMessage, IDisposable, IObjectInPool
    {
        public string name = "";
        public int sex = 0;
        public string account = "";
        public string session = "";
        public string agent = "";
        public string platform = "";
        public int market = 0;
        public int career = 0;
        
        public Proto10600102()
        {
            // Eight slots, one per member; slot indexes 0 to 7 are wire fields 1 to 8.
            m_field_size = 8;
            init_fields();
            this.reset();
        }

        public void reset()
        {
            // Slot 1 (sex) and slots 6 and 7 (market, career) are typed int32, and the rest are
            // strings. These types decide how each field is encoded and decoded.
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.name = "";
            field = m_field_list[1];
            field.field_type  = EDataType.DT_INT32;
            field.int32_value = 0;
            this.sex = 0;
            field = m_field_list[2];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.account = "";
            field = m_field_list[3];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.session = "";
            field = m_field_list[4];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.agent = "";
            field = m_field_list[5];
            field.field_type  = EDataType.DT_STRING;
            field.string_value = "";
            this.platform = "";
            field = m_field_list[6];
            field.field_type  = EDataType.DT_INT32;
            field.int32_value = 0;
            this.market = 0;
            field = m_field_list[7];
            field.field_type  = EDataType.DT_INT32;
            field.int32_value = 0;
            this.career = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10600102>("Proto10600102", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slot indexes here must match the order set in reset, or members would be encoded
            // under the wrong field numbers.
            m_field_list[0].string_value = name;
            m_field_list[1].int32_value = sex;
            m_field_list[2].string_value = account;
            m_field_list[3].string_value = session;
            m_field_list[4].string_value = agent;
            m_field_list[5].string_value = platform;
            m_field_list[6].int32_value = market;
            m_field_list[7].int32_value = career;

            this.serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // Clearing first means a message that omits a field yields its default, not the
            // previous value.
            reset();
            this.unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            this.name = field.string_value;
            field = m_field_list[1];
            this.sex = field.int32_value;
            field = m_field_list[2];
            this.account = field.string_value;
            field = m_field_list[3];
            this.session = field.string_value;
            field = m_field_list[4];
            this.agent = field.string_value;
            field = m_field_list[5];
            this.platform = field.string_value;
            field = m_field_list[6];
            this.market = field.int32_value;
            field = m_field_list[7];
            this.career = field.int32_value;

        }

    }
}
