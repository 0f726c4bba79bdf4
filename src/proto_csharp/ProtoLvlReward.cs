/*
 * Mirrors two 32-bit integers and a list of ProtoItem messages into three ProtoField slots of
 * ProtoMessage. reset disposes the held items and links the list slot to items. Serialize repoints
 * that slot at items before streaming. Deserialize moves the streamed entries into items and
 * detaches the slot.
 */
using System;

namespace Proto
{
    public class ProtoLvlReward : ProtoMessage, System.IDisposable, IObjectInPool
    {
        public int level;
        public int validate;
        public System.Collections.Generic.List<ProtoItem> items = new System.Collections.Generic.List<ProtoItem>();
        public ProtoLvlReward() : base()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            level = 0;
            field = m_field_list[1];
            field.field_type = (uint)ProtoFieldInfo.PROTO_INT32;
            field.int32_value = 0;
            validate = 0;
            field = m_field_list[2];
            field.field_type = (uint)ProtoFieldInfo.PROTO_VEC_MESSAGE;
            field.field_type_name = "ProtoItem";
            // Each held ProtoItem has Dispose called before the list is emptied, so the elements
            // are released along with the list rather than just dropped.
            if (items != null && items.Count > 0)
            {
                for (int i = 0; i < items.Count; i++)
                {
                    items[i].Dispose();
                }
                items.Clear();
            }
            // A null slot is linked to items; otherwise the slot's own list is emptied without
            // disposing its elements.
            if (field.object_value == null)
            {
                field.object_value = items;
            }
            else
            {
                System.Collections.IList plist = field.object_value as System.Collections.IList;
                plist.Clear();
            }
        }
        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance("ProtoLvlReward", this);
        }
        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = this.level;
            m_field_list[1].int32_value = this.validate;
            m_field_list[2].object_value = this.items;
 
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
 
            unserialize_stream(stream);
 
            ProtoField field = null;
            System.Collections.IList plist = null;
            field = m_field_list[0];
            this.level = field.int32_value;
            
            field = m_field_list[1];
            this.validate = field.int32_value;
            
            field = m_field_list[2];
            // Elements are copied into items one by one, and the as cast turns any non-ProtoItem
            // entry into a null element. The source list is then cleared and the slot detached, so
            // only items refers to the entries.
            plist = field.object_value as System.Collections.IList;
            field.object_value = null;
            
            if (plist != null)
            {
                for (int i = 0; i < plist.Count; i++)
                {
                    ProtoItem model = plist[i] as ProtoItem;
                    this.items.Add(model);
                }
                
                plist.Clear();
            }
                }
    }
}
