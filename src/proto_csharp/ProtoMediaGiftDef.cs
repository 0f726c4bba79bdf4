/*
 * Mirrors ten public values into ten typed ProtoField slots of ProtoMessage: four 32-bit integers,
 * two strings, a list of 32-bit integers, and two lists of nested messages, ProtoPairObj and
 * ProtoItem. Scalars are copied between members and slots, while the list slots carry references
 * through object_value. reset disposes the nested messages and links the list slots to the member
 * lists. Serialize repoints the slots at the members before streaming. Deserialize copies or
 * adopts the lists that unserialize_stream leaves in the slots, then detaches the slots.
 */
using System;

namespace Proto
{
    public class ProtoMediaGiftDef : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int gift_sort;
        public int gift_type;
        public System.Collections.Generic.List<ProtoPairObj> value_exts = new System.Collections.Generic.List<ProtoPairObj>();
        public System.Collections.Generic.List<ProtoItem> gift_items = new System.Collections.Generic.List<ProtoItem>();
        public string gift_name = "";
        public string gift_desc = "";
        public int use_times;
        public int left_use_times;
        public int icon_id;
        public System.Collections.Generic.List<int> font_color = new System.Collections.Generic.List<int>();
        public ProtoMediaGiftDef() : base()
        {
            // Slots 2, 3 and 9 are list slots; the other seven each hold a single value.
            m_field_size = 10;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            gift_sort = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            gift_type = 0;
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_VEC_MESSAGE;
            field.field_type_name = "ProtoPairObj";
            // Each held ProtoPairObj has Dispose called before the list is emptied, so old
            // elements are released instead of just dropped.
            if (value_exts != null && value_exts.Count > 0)
            {
                for (int i = 0; i < value_exts.Count; i++)
                {
                    value_exts[i].Dispose();
                }
                value_exts.Clear();
            }
            // A null slot is linked to value_exts; a slot still holding another list is emptied
            // without disposing its elements.
            if (field.object_value == null)
            {
                field.object_value = value_exts;
            }
            else
            {
                System.Collections.IList plist = field.object_value as System.Collections.IList;
                plist.Clear();
            }
            field = m_field_list[3];
            field.field_type = (uint)ProtoFieldInfo.PROTO_VEC_MESSAGE;
            field.field_type_name = "ProtoItem";
            // gift_items gets the same treatment as value_exts: dispose each element, clear the
            // list, then link or empty the slot.
            if (gift_items != null && gift_items.Count > 0)
            {
                for (int i = 0; i < gift_items.Count; i++)
                {
                    gift_items[i].Dispose();
                }
                gift_items.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = gift_items;
            }
            else
            {
                System.Collections.IList plist = field.object_value as System.Collections.IList;
                plist.Clear();
            }
            field = m_field_list[4];
            field.field_type = (uint)ProtoFieldInfo.PROTO_STRING;
            field.string_value = "";
            gift_name = "";
            field = m_field_list[5];
            field.field_type = (uint)ProtoFieldInfo.PROTO_STRING;
            field.string_value = "";
            gift_desc = "";
            field = m_field_list[6];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            use_times = 0;
            field = m_field_list[7];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            left_use_times = 0;
            field = m_field_list[8];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            icon_id = 0;
            field = m_field_list[9];
            field.field_type = (uint)ProtoFieldInfo.PROTO_VEC_INT32;
            // font_color holds plain integers, so it is only cleared, with no Dispose call per
            // element.
            font_color.Clear();
            if (field.object_value == null)
            {
                field.object_value = font_color;
            }
            else
            {
                System.Collections.IList plist = field.object_value as System.Collections.IList;
                plist.Clear();
            }
        }

        public void Dispose()
        {
            // Nested elements are not disposed by this method itself; that happens in reset.
            ProtoFactory.Instance().recycle_instance("ProtoMediaGiftDef", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.gift_sort;
            m_field_list[1].int32_value = this.gift_type;
            // Only references go into the list slots; the members are read when the write happens,
            // not copied here.
            m_field_list[2].object_value = this.value_exts;
 
            m_field_list[3].object_value = this.gift_items;
 
            m_field_list[4].string_value = this.gift_name;
            m_field_list[5].string_value = this.gift_desc;
            m_field_list[6].int32_value = this.use_times;
            m_field_list[7].int32_value = this.left_use_times;
            m_field_list[8].int32_value = this.icon_id;
            m_field_list[9].object_value = this.font_color;
            
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset runs first, so the element loops below append to lists that are already empty.
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;
            System.Collections.IList plist = null;
            field = m_field_list[0];
            this.gift_sort = field.int32_value;
            
            field = m_field_list[1];
            this.gift_type = field.int32_value;
            
            field = m_field_list[2];
            // Entries are copied into value_exts one at a time, and the as cast makes any
            // non-ProtoPairObj entry a null element. The source list is cleared afterwards and the
            // slot detached.
            plist = field.object_value as System.Collections.IList;
            field.object_value = null;
            
            if (plist != null)
            {
                for (int i = 0; i < plist.Count; i++)
                {
                    ProtoPairObj model = plist[i] as ProtoPairObj;
                    this.value_exts.Add(model);
                }
                
                plist.Clear();
            }
            
            // gift_items gets the same copy, clear and detach. Because reset emptied both lists,
            // they end up holding only the entries just read.
            field = m_field_list[3];
            plist = field.object_value as System.Collections.IList;
            field.object_value = null;
            
            if (plist != null)
            {
                for (int i = 0; i < plist.Count; i++)
                {
                    ProtoItem model = plist[i] as ProtoItem;
                    this.gift_items.Add(model);
                }
                
                plist.Clear();
            }
            field = m_field_list[4];
            this.gift_name = field.string_value;            
            field = m_field_list[5];
            this.gift_desc = field.string_value;            
            field = m_field_list[6];
            this.use_times = field.int32_value;
            field = m_field_list[7];
            this.left_use_times = field.int32_value;
            field = m_field_list[8];
            this.icon_id = field.int32_value;
            field = m_field_list[9];
            // Unlike the two message lists, font_color adopts the slot's list object itself rather
            // than copying its entries. A slot holding anything other than a List<int> leaves
            // font_color null.
            this.font_color = field.object_value as System.Collections.Generic.List<int>;
            // Detaching leaves the slot null, so the next reset links it back to font_color.
            field.object_value = null;
            
                    }
    }
}
