/*
 * Defines three pooled shop messages. Proto10100624 carries shop_type, Proto10100625 carries
 * shop_type, buy_item and buy_number, and Proto50100624 carries shop_type, cur_contri and a list
 * of ProtoLeagueShop entries. The scalar slots use type code 1 and int32_value. The list slot uses
 * type code 108 with the element type name, and its entries belong to the message from decode
 * until the next reset disposes them.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
    public class Proto10100624:ProtoMessage,IDisposable,IObjectInPool
    {
        public int shop_type;
        public Proto10100624()
        {
            m_field_size = 1;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            shop_type = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100624>("Proto10100624",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = shop_type;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            shop_type = field.int32_value;
        }
    }
    public class Proto50100624:ProtoMessage,IDisposable,IObjectInPool
    {
        public int shop_type;
        public int cur_contri;
        public List<ProtoLeagueShop> shop_set = new List<ProtoLeagueShop>();
        public Proto50100624()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            shop_type = 0;
            f = m_field_list[1];
            f.field_type = 1;
            f.int32_value = 0;
            cur_contri = 0;
            f = m_field_list[2];
            f.field_type = 108;
            f.field_type_name = "ProtoLeagueShop";
            // Dispose is called on each ProtoLeagueShop from the previous decode before shop_set
            // is cleared, so entries a caller still references after this point are already
            // disposed.
            if (shop_set != null && shop_set.Count>0)
            {
                for(int i =0;i < shop_set.Count; i++)
                {
                    shop_set[i].Dispose();
                }
                shop_set.Clear();
            }
            // A null slot, as Deserialize leaves it, is pointed back at shop_set; a non-null slot
            // is only emptied.
            if (f.object_value == null)
                f.object_value = shop_set;
            else
            (f.object_value as System.Collections.IList).Clear();
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100624>("Proto50100624",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = shop_type;
            m_field_list[1].int32_value = cur_contri;
            // Reassigning the slot matters after a Deserialize, which leaves it null; without this
            // line serialize_stream would see no list for shop_set.
            m_field_list[2].object_value = shop_set;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            System.Collections.IList list = null;
            field = m_field_list[0];
            shop_type = field.int32_value;
            field = m_field_list[1];
            cur_contri = field.int32_value;
            field = m_field_list[2];
            // The decoded list is moved out of the slot, copied into shop_set in order and then
            // cleared. A decode of 4 entries ends with shop_set.Count at 4, the decoded list empty
            // and the slot null. If the slot held no IList, shop_set stays empty as reset left it.
            list = field.object_value as System.Collections.IList;
            field.object_value = null;
            if (list != null)
            {
                for(int i =0;i < list.Count; i++)
                {
                    // The as-cast turns any entry that is not a ProtoLeagueShop into a null
                    // element rather than throwing.
                    shop_set.Add(list[i] as ProtoLeagueShop);
                }
                list.Clear();
            }
        }
    }
    /// <summary>
    /// Three int32 slots in declaration order: 0 is shop_type, 1 is buy_item and 2 is buy_number.
    /// </summary>
    public class Proto10100625:ProtoMessage,IDisposable,IObjectInPool
    {
        public int shop_type;
        public int buy_item;
        public int buy_number;
        public Proto10100625()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }
        public void reset()
        {
            var f = m_field_list[0];
            f.field_type = 1;
            f.int32_value = 0;
            shop_type = 0;
            f = m_field_list[1];
            f.field_type = 1;
            f.int32_value = 0;
            buy_item = 0;
            f = m_field_list[2];
            f.field_type = 1;
            f.int32_value = 0;
            buy_number = 0;
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto10100625>("Proto10100625",this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = shop_type;
            m_field_list[1].int32_value = buy_item;
            m_field_list[2].int32_value = buy_number;
            this.serialize_stream(stream);
        }
        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            shop_type = field.int32_value;
            field = m_field_list[1];
            buy_item = field.int32_value;
            field = m_field_list[2];
            buy_number = field.int32_value;
        }
    }
}
