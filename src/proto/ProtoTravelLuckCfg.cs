/*
 * Moves thirteen values between public members and thirteen ProtoMessage field slots, in
 * declaration order. These are Int32, Int64, double and string scalars, a list of strings, and two
 * message lists of ProtoItem and ProtoExchangeInfo. Serialize copies the members into the slots,
 * with lists by reference, then calls serialize_stream. Deserialize resets, calls
 * unserialize_stream, copies the scalars back, takes the decoded string list as servers, and moves
 * decoded message objects into awards_set and exchange_set. reset disposes the elements of both
 * message lists, clears servers, and binds each empty list slot to its member list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class ProtoTravelLuckCfg : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int32 id;
        public Int64 start_tick;
        public Int64 stop_tick;
        public Int64 update_tick;
        public Int64 awards_tick;
        public string content = "";
        public double rate;
        public Int32 count;
        public Int32 lucky;
        public List<ProtoItem> awards_set = new List<ProtoItem>();
        public List<string> servers = new List<string>();
        public List<ProtoExchangeInfo> exchange_set = new List<ProtoExchangeInfo>();
        public double rate_m;

        public ProtoTravelLuckCfg()
        {
            // reset indexes slots 0 to 12, so the size is set and init_fields runs before it is
            // called.
            m_field_size = 13;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            id = 0;

            field = m_field_list[1];
            field.field_type = 2;
            field.int64_value = 0;
            start_tick = 0;

            field = m_field_list[2];
            field.field_type = 2;
            field.int64_value = 0;
            stop_tick = 0;

            field = m_field_list[3];
            field.field_type = 2;
            field.int64_value = 0;
            update_tick = 0;

            field = m_field_list[4];
            field.field_type = 2;
            field.int64_value = 0;
            awards_tick = 0;

            field = m_field_list[5];
            field.field_type = 7;
            field.string_value = "";
            content = "";

            field = m_field_list[6];
            field.field_type = 6;
            field.double_value = 0.0;
            rate = 0.0;

            field = m_field_list[7];
            field.field_type = 1;
            field.int32_value = 0;
            count = 0;

            field = m_field_list[8];
            field.field_type = 1;
            field.int32_value = 0;
            lucky = 0;

            field = m_field_list[9];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";
            // Each ProtoItem in awards_set gets Dispose before the list is cleared. Slot 9 is then
            // bound to awards_set if it is null, or its list is emptied in place.
            if (awards_set != null && awards_set.Count > 0)
            {
                for (var i = 0; i < awards_set.Count; i++)
                {
                    awards_set[i].Dispose();
                }
                awards_set.Clear();
            }

            if (field.object_value == null)
            {
                field.object_value = awards_set;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[10];
            // Slot 10 holds plain strings, with type code 107 and no field_type_name. So servers
            // is only cleared, with no Dispose per element.
            field.field_type = 107;
            servers.Clear();

            if (field.object_value == null)
            {
                field.object_value = servers;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[11];
            field.field_type = 108;
            field.field_type_name = "ProtoExchangeInfo";
            // exchange_set elements are ProtoExchangeInfo, whose Dispose passes each one to
            // ProtoFactory's recycle_instance. They are disposed here before the list is cleared.
            if (exchange_set != null && exchange_set.Count > 0)
            {
                for (var i = 0; i < exchange_set.Count; i++)
                {
                    exchange_set[i].Dispose();
                }
                exchange_set.Clear();
            }

            if (field.object_value == null)
            {
                field.object_value = exchange_set;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[12];
            field.field_type = 6;
            field.double_value = 0.0;
            rate_m = 0.0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoTravelLuckCfg>("ProtoTravelLuckCfg", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = id;
            m_field_list[1].int64_value = start_tick;
            m_field_list[2].int64_value = stop_tick;
            m_field_list[3].int64_value = update_tick;
            m_field_list[4].int64_value = awards_tick;
            m_field_list[5].string_value = content;
            m_field_list[6].double_value = rate;
            m_field_list[7].int32_value = count;
            m_field_list[8].int32_value = lucky;
            m_field_list[9].object_value = awards_set;
            m_field_list[10].object_value = servers;
            m_field_list[11].object_value = exchange_set;
            // Slot 12 uses double_value, the same as slot 6. rate_m comes last after the lists, so
            // its index must stay 12 in reset and Deserialize as well.
            m_field_list[12].double_value = rate_m;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset empties awards_set and exchange_set, so the Add loops below fill them from
            // zero.
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            IList value_list = null;
            field = m_field_list[0];
            id = field.int32_value;
            field = m_field_list[1];
            start_tick = field.int64_value;
            field = m_field_list[2];
            stop_tick = field.int64_value;
            field = m_field_list[3];
            update_tick = field.int64_value;
            field = m_field_list[4];
            awards_tick = field.int64_value;
            field = m_field_list[5];
            content = field.string_value;
            field = m_field_list[6];
            rate = field.double_value;
            field = m_field_list[7];
            count = field.int32_value;
            field = m_field_list[8];
            lucky = field.int32_value;
            field = m_field_list[9];
            // Decoded ProtoItem objects move from slot 9's list into awards_set. That list is then
            // cleared and the slot nulled, so the next reset rebinds awards_set.
            value_list = field.object_value as IList;
            field.object_value = null;
            if (value_list != null)
            {
                for (var i = 0; i < value_list.Count; i++)
                {
                    awards_set.Add(value_list[i] as ProtoItem);
                }
                value_list.Clear();
            }
            field = m_field_list[10];
            // servers takes the decoded list object itself, unlike the message lists, which are
            // copied element by element into their existing members.
            servers = field.object_value as List<string>;
            field.object_value = null;
            field = m_field_list[11];
            // Slot 11 gets the same move. With two decoded ProtoExchangeInfo entries, exchange_set
            // ends with those two, slot 11's list is empty, and the slot stays null until reset
            // binds exchange_set back.
            value_list = field.object_value as IList;
            field.object_value = null;
            if (value_list != null)
            {
                for (var i = 0; i < value_list.Count; i++)
                {
                    exchange_set.Add(value_list[i] as ProtoExchangeInfo);
                }
                value_list.Clear();
            }
            field = m_field_list[12];
            rate_m = field.double_value;
        }
    }
}
