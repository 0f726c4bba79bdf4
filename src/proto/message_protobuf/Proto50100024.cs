/*
 * Pairs an INT32 shop_type with a nested ProtoMallItem message, using two slots. The nested item
 * is taken from ProtoFactory when the object is built and is reused across resets. Slot 1 points
 * at it so that the base stream code handles it as a MESSAGE field. After decoding, Deserialize
 * replaces shop_item with the object the slot holds and drops the slot's reference.
 */
using System;


namespace Proto
{
    //移除商品出售回复协议
    public class Proto50100024 : ProtoMessage, IDisposable, IObjectInPool
    {
        //商店类型 1-商品出售
        public  int shop_type = 0;
        //商店物品
        public  ProtoMallItem shop_item = ProtoFactory.Instance().create_instance("ProtoMallItem") as ProtoMallItem;

		public Proto50100024()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
               ProtoField pf = m_field_list[0];
               pf.field_type = FIELD_TYPE.BASE_TYPE_INT32;
               pf.int32_value = 0;
               shop_type = 0;
               pf = m_field_list[1];
               pf.field_type = FIELD_TYPE.BASE_TYPE_MESSAGE;
               pf.field_type_name = "ProtoMallItem";
               // The existing shop_item is reused by resetting it. A new one comes from the
               // factory only when shop_item is null, for example after a decode where the as cast
               // found no ProtoMallItem in the slot.
               if (shop_item != null)
                   shop_item.reset();
               else
                   shop_item = ProtoFactory.Instance().create_instance("ProtoMallItem") as ProtoMallItem;
               pf.object_value = shop_item;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50100024>("Proto50100024", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {     
               m_field_list[0].int32_value = shop_type;
               m_field_list[1].object_value = shop_item;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField pf = null;
            
               pf = m_field_list[0];
               shop_type = pf.int32_value;
               pf = m_field_list[1];
               // The current shop_item goes to Dispose before the decoded object from slot 1 takes
               // its place. The slot is then set to null so that only shop_item refers to that
               // object.
               if(shop_item != null)
                   shop_item.Dispose();
               shop_item = pf.object_value as ProtoMallItem;
               pf.object_value = null;
        }
    }
}
