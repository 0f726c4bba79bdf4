/*
 * Moves Int64, string and Int32 values, plus a list of ProtoItem messages, between public members
 * and seven ProtoMessage field slots. Serialize copies the members into the slots, with the list
 * by reference, and writes them. Deserialize resets, reads, copies the scalars back, and moves the
 * decoded ProtoItem objects into items. reset disposes the items it holds before clearing the
 * list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class ProtoSalePropsPack : ProtoMessage, IDisposable, IObjectInPool
    {
        public Int64 id;
        public string name = "";
        public Int64 left_times;

        public Int32 money_type;
        public Int64 old_price;
        public Int64 sale_price;
        public List<ProtoItem> items = new List<ProtoItem>();

        public ProtoSalePropsPack()
        {
            m_field_size = 7;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 2;
            field.int64_value = 0;
            id = 0;

            field = m_field_list[1];
            field.field_type = 7;
            field.string_value = "";
            name = "";
            field = m_field_list[2];
            field.field_type = 2;
            field.int64_value = 0;
            left_times = 0;

            field = m_field_list[3];
            field.field_type = 1;
            field.int32_value = 0;
            money_type = 0;

            field = m_field_list[4];
            field.field_type = 2;
            field.int64_value = 0;
            old_price = 0;

            field = m_field_list[5];
            field.field_type = 2;
            field.int64_value = 0;
            sale_price = 0;

            // Slot 6 is the message list: type code 108, with field_type_name naming the element
            // type ProtoItem.
            field = m_field_list[6];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";
            // Each held ProtoItem gets Dispose before the list is emptied, so a reset ends this
            // message's use of those elements as well as clearing the list.
            if (items != null && items.Count > 0)
            {
                for (var i = 0; i < items.Count; i++)
                {
                    items[i].Dispose();
                }
                items.Clear();
            }

            // A null slot, as after Deserialize, is bound to items. A non-null one, which is items
            // itself after Serialize, is emptied in place.
            if (field.object_value == null)
            {
                field.object_value = items;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoSalePropsPack>("ProtoSalePropsPack", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = id;
            m_field_list[1].string_value = name;
            m_field_list[2].int64_value = left_times;

            m_field_list[3].int32_value = money_type;
            m_field_list[4].int64_value = old_price;
            m_field_list[5].int64_value = sale_price;

            m_field_list[6].object_value = items;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            IList value_list = null;
            field = m_field_list[0];
            id = field.int64_value;
            field = m_field_list[1];
            name = field.string_value;
            field = m_field_list[2];
            left_times = field.int64_value;

            field = m_field_list[3];
            money_type = field.int32_value;
            field = m_field_list[4];
            old_price = field.int64_value;
            field = m_field_list[5];
            sale_price = field.int64_value;

            field = m_field_list[6];
            // The read leaves the decoded list in slot 6. Its ProtoItem entries are added to
            // items, which reset emptied above, then that list is cleared and the slot nulled.
            // With three decoded items, items ends with those three, and the next reset disposes
            // them.
            value_list = field.object_value as IList;
            field.object_value = null;
            if (value_list != null)
            {
                for (var i = 0; i < value_list.Count; i++)
                {
                    items.Add(value_list[i] as ProtoItem);
                }
                value_list.Clear();
            }
        }
    }
}
