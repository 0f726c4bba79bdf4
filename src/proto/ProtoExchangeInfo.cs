/*
 * Moves five Int32 values between public members and five ProtoMessage field slots. Serialize
 * copies the members into slots 0 to 4 in declaration order and writes them. Deserialize resets
 * every slot and member to 0, reads, then copies the slots back. Instances are also disposed as
 * elements of ProtoTravelLuckCfg.exchange_set when that message resets.
 */
using System;

namespace Proto
{
    public class ProtoExchangeInfo : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 id;
        public Int32 bind;
        public Int32 score;
        public Int32 limit;
        public Int32 buy;

        public ProtoExchangeInfo()
        {
            m_field_size = 5;

            init_fields();

            reset();
        }

        /// <summary>
        /// Zeroing both the slot and the member means any slot the read leaves untouched yields 0,
        /// not a value from earlier use of this instance.
        /// </summary>
        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            id = 0;

            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            bind = 0;

            field = m_field_list[2];
            field.field_type = 1;
            field.int32_value = 0;
            score = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            limit = 0;

            field = m_field_list[4];
            field.field_type = 1;
            field.int32_value = 0;
            buy = 0;
        }

        public void Dispose()
        {
            // Passes the instance and its class name to ProtoFactory's recycle_instance. reset is
            // not called here.
            ProtoFactory.Instance().recycle_instance<ProtoExchangeInfo>("ProtoExchangeInfo", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = id;
            m_field_list[1].int32_value = bind;
            m_field_list[2].int32_value = score;
            m_field_list[3].int32_value = limit;
            m_field_list[4].int32_value = buy;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            id = field.int32_value;
            field = m_field_list[1];
            bind = field.int32_value;
            field = m_field_list[2];
            score = field.int32_value;
            field = m_field_list[3];
            limit = field.int32_value;
            field = m_field_list[4];
            buy = field.int32_value;
        }
    }
}
