/*
 * Defines pooled request and response message classes that all follow one pattern. Each maps its
 * public fields onto numbered ProtoField slots, resets them in reset, writes them in Serialize and
 * reads them back in Deserialize. Int32 values use int32_value, and lists of int are bound into
 * object_value by reference. Lists of message objects (ProtoItem, ProtoDivineRecord,
 * SecretTShopItem) have their element type named in field_type_name, have their elements disposed
 * on reset, and are copied element by element after a read. Deserialize must begin with reset. It
 * leaves list slots null so the next reset can bind the owned lists again.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    /// <summary>
    /// 优惠商店兑换
    /// </summary>
    public class Proto11403506 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// opt - 操作 1/10/30
        /// </summary>
		public Int32 opt;
		/// <summary>
		/// Slot 1, after opt in slot 0. Both are plain Int32 slots that reset sets back to 0.
		/// </summary>
		public Int32 item_index;
        public Proto11403506()
        {
            // Two slots, so only indexes 0 and 1 are used below.
            m_field_size = 2;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            opt = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            item_index = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11403506>("Proto11403506", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Fields go into slots by index, and Deserialize reads the same indexes back. Changing
            // the index of one field on only one side would swap opt and item_index.
            m_field_list[0].int32_value = opt;
            m_field_list[1].int32_value = item_index;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            opt = (int)field.int32_value;
            field = m_field_list[1];
            item_index = (int)field.int32_value;
        }
    }

    /// <summary>
    /// 查询勇气值
    /// </summary>
    public class Proto51403501 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 勇气值
        /// </summary>
		public Int32 brave_value;
        /// <summary>
        /// 抽取消耗
        /// </summary>
		public List<int> cost_one;
		/// <summary>
		/// Slot 2. Like cost_one and cost_fifty, this List&lt;int&gt; has its reference replaced by
		/// the list read from the stream.
		/// </summary>
		public List<int> cost_ten;
		/// <summary>
		/// Slot 3, the last of the four slots.
		/// </summary>
		public List<int> cost_fifty;

        public Proto51403501()
        {
            m_field_size = 4;
            init_fields();

            // All three cost lists are created before reset, because reset calls Clear on each of
            // them and binds it into its slot.
            cost_one = new List<int>();
            cost_ten = new List<int>();
            cost_fifty = new List<int>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            brave_value = 0;
            // Each cost list slot follows the same rule. The owned list is cleared, then bound if
            // the slot is empty; otherwise the list already in the slot is cleared.
            field = m_field_list[1];
            field.field_type = 101;
            cost_one.Clear();
            if (field.object_value == null)
            {
                field.object_value = cost_one;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[2];
            field.field_type = 101;
            cost_ten.Clear();
            if (field.object_value == null)
            {
                field.object_value = cost_ten;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[3];
            field.field_type = 101;
            cost_fifty.Clear();
            if (field.object_value == null)
            {
                field.object_value = cost_fifty;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }


        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403501>("Proto51403501", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // brave_value goes into slot 0 and the three cost lists into slots 1 to 3. The lists
            // are bound by reference, not copied.
            m_field_list[0].int32_value = brave_value;
            m_field_list[1].object_value = cost_one;
            m_field_list[2].object_value = cost_ten;
            m_field_list[3].object_value = cost_fifty;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            brave_value = (int)field.int32_value;
            field = m_field_list[1];
            // After the read, cost_one refers to the slot's list object and the slot is set to
            // null. If the slot held anything other than a List<int>, the as cast gives null.
            cost_one = field.object_value as List<int>;
            field.object_value = null;
            field = m_field_list[2];
            cost_ten = field.object_value as List<int>;
            field.object_value = null;
            field = m_field_list[3];
            cost_fifty = field.object_value as List<int>;
            field.object_value = null;
        }
    }

    /// <summary>
    /// 抽取勇气值勇气道具
    /// </summary>
    public class Proto51403502 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 抽取的道具
        /// </summary>
		public List<ProtoItem> item_list;
        /// <summary>
        /// 勇气值
        /// </summary>
		public Int32 brave_value;

        public Proto51403502()
        {
            m_field_size = 2;
            init_fields();

            // Created before reset, which disposes its elements and binds the list into slot 0.
            item_list = new List<ProtoItem>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";
            // Each ProtoItem left from a previous read is disposed before the list is emptied. For
            // example, two items mean two Dispose calls, and Count then drops to 0. The check
            // skips the loop when there is nothing to dispose.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = item_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            brave_value = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403502>("Proto51403502", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = item_list;
            m_field_list[1].int32_value = brave_value;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList listor = null;
            field = m_field_list[0];
            // unserialize_stream leaves the decoded items in a list of its own in slot 0. They are
            // moved one by one into item_list so that item_list stays the same object across
            // reads.
            listor = field.object_value as IList;
            field.object_value = null;
            if (listor != null)
            {
                for (int i = 0; i < listor.Count; i++)
                {
                    item_list.Add(listor[i] as ProtoItem);
                }
                // Clearing listor leaves the moved items held in item_list, where the next reset
                // will dispose them.
                listor.Clear();
            }
            field = m_field_list[1];
            brave_value = (int)field.int32_value;
        }
    }

    /// <summary>
    /// 抽取勇气值道具
    /// </summary>
    public class Proto51403503 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 抽取的道具
        /// </summary>
		public List<ProtoItem> item_list;
        /// <summary>
        /// 勇气值
        /// </summary>
		public Int32 brave_value;

        public Proto51403503()
        {
            // Same layout as the class above: slot 0 holds the ProtoItem list and slot 1 holds
            // brave_value.
            m_field_size = 2;
            init_fields();

            item_list = new List<ProtoItem>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";
            // Items are disposed only here, on reset, and not in Dispose. A recycled instance
            // therefore keeps its items until its next reset or Deserialize.
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = item_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            brave_value = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403503>("Proto51403503", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = item_list;
            m_field_list[1].int32_value = brave_value;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList listor = null;
            field = m_field_list[0];
            // The slot's list is taken and the slot is set to null, so the following reset binds
            // item_list into slot 0 again.
            listor = field.object_value as IList;
            field.object_value = null;
            if (listor != null)
            {
                for (int i = 0; i < listor.Count; i++)
                {
                    item_list.Add(listor[i] as ProtoItem);
                }
                listor.Clear();
            }
            field = m_field_list[1];
            // brave_value comes from slot 1 after the item list has been moved.
            brave_value = (int)field.int32_value;
        }
    }

    /// <summary>
    /// 抽取勇气值十连
    /// </summary>
    public class Proto51403504 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 抽取的道具
        /// </summary>
		public List<ProtoItem> item_list;
        /// <summary>
        /// 勇气值
        /// </summary>
		public Int32 brave_value;

        public Proto51403504()
        {
            // Two slots: the ProtoItem list at index 0 and brave_value at index 1.
            m_field_size = 2;
            init_fields();

            item_list = new List<ProtoItem>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoItem";
            if (item_list != null && item_list.Count > 0)
            {
                for (int i = 0; i < item_list.Count; i++)
                {
                    item_list[i].Dispose();
                }
                item_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = item_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            brave_value = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403504>("Proto51403504", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // item_list is bound by reference, so serialize_stream sees the current contents of
            // the list and not a copy taken earlier.
            m_field_list[0].object_value = item_list;
            m_field_list[1].int32_value = brave_value;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList listor = null;
            field = m_field_list[0];
            listor = field.object_value as IList;
            field.object_value = null;
            if (listor != null)
            {
                for (int i = 0; i < listor.Count; i++)
                {
                    // Each element is cast with as before it is added. An element of another type
                    // would be added as null.
                    item_list.Add(listor[i] as ProtoItem);
                }
                listor.Clear();
            }
            field = m_field_list[1];
            brave_value = (int)field.int32_value;
        }
    }

    /// <summary>
    /// 贤者之源记录
    /// </summary>
    public class Proto81400903 : ProtoMessage, IDisposable, IObjectInPool
    {
		/// <summary>
		/// The only field. It keeps the same list object for the life of the instance, because
		/// reset and Deserialize only clear it and add to it.
		/// </summary>
		public List<ProtoDivineRecord> record_list;

        public Proto81400903()
        {
            m_field_size = 1;
            init_fields();

            record_list = new List<ProtoDivineRecord>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoDivineRecord";
            // Every ProtoDivineRecord from the last read is disposed, and then the list is cleared
            // before it is rebound to slot 0.
            if (record_list != null && record_list.Count > 0)
            {
                for (int i = 0; i < record_list.Count; i++)
                {
                    record_list[i].Dispose();
                }
                record_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = record_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto81400903>("Proto81400903", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = record_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList listor = null;
            field = m_field_list[0];
            listor = field.object_value as IList;
            field.object_value = null;
            if (listor != null)
            {
                for (int i = 0; i < listor.Count; i++)
                {
                    // Records from the reader's temporary list are appended to record_list, which
                    // reset has just emptied. After a read, record_list therefore holds exactly
                    // the records that were decoded.
                    record_list.Add(listor[i] as ProtoDivineRecord);
                }
                listor.Clear();
            }
        }
    }

    /// <summary>
    /// 贤者之源记录变更
    /// </summary>
    public class Proto51403505 : ProtoMessage, IDisposable, IObjectInPool
    {
		public List<ProtoDivineRecord> record_list;

        public Proto51403505()
        {
            // A single slot carries the record list. The layout matches the record class above.
            m_field_size = 1;
            init_fields();

            record_list = new List<ProtoDivineRecord>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "ProtoDivineRecord";
            if (record_list != null && record_list.Count > 0)
            {
                for (int i = 0; i < record_list.Count; i++)
                {
                    record_list[i].Dispose();
                }
                record_list.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = record_list;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403505>("Proto51403505", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Rebinding is needed after a Deserialize, which leaves slot 0 null.
            m_field_list[0].object_value = record_list;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList listor = null;
            field = m_field_list[0];
            listor = field.object_value as IList;
            field.object_value = null;
            if (listor != null)
            {
                for (int i = 0; i < listor.Count; i++)
                {
                    // Records are moved into the owned list, and the reader's list is cleared
                    // afterwards.
                    record_list.Add(listor[i] as ProtoDivineRecord);
                }
                listor.Clear();
            }
        }
    }

    /// <summary>
    /// 兑换珠宝匣礼包
    /// </summary>
    public class Proto11403509 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// item_id
        /// </summary>
		public Int32 item_id;
        /// <summary>
        /// 兑换次数
        /// </summary>
		public Int32 amount;

        public Proto11403509()
        {
            // Two Int32 slots, item_id at index 0 and amount at index 1. There are no lists to
            // create.
            m_field_size = 2;
            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 1;
            field.int32_value = 0;
            item_id = 0;
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            amount = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto11403509>("Proto11403509", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Both values are copied into int32_value by index before serialize_stream runs.
            m_field_list[0].int32_value = item_id;
            m_field_list[1].int32_value = amount;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            item_id = (int)field.int32_value;
            field = m_field_list[1];
            // amount is read from slot 1 and cast to int. reset has already zeroed it.
            amount = (int)field.int32_value;
        }
    }

    /// <summary>
    /// 珠宝匣商店(每周随机)
    /// </summary>
    public class Proto51403508 : ProtoMessage, IDisposable, IObjectInPool
    {
        /// <summary>
        /// 商品列表
        /// </summary>
		public List<SecretTShopItem> shop_items;
        /// <summary>
        /// 当前勇气值
        /// </summary>
		public Int32 brave;

        public Proto51403508()
        {
            m_field_size = 2;
            init_fields();

            // Created before reset, which disposes its elements and binds it into slot 0.
            shop_items = new List<SecretTShopItem>();

            reset();
        }

        public void reset()
        {
            ProtoField field = null;
            field = m_field_list[0];
            field.field_type = 108;
            field.field_type_name = "SecretTShopItem";
            // The SecretTShopItem entries left from the last read are disposed, then the list is
            // emptied. A later Deserialize fills the same list object again.
            if (shop_items != null && shop_items.Count > 0)
            {
                for (int i = 0; i < shop_items.Count; i++)
                {
                    shop_items[i].Dispose();
                }
                shop_items.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = shop_items;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 1;
            field.int32_value = 0;
            brave = 0;
        }

        public  void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51403508>("Proto51403508", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = shop_items;
            m_field_list[1].int32_value = brave;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList listor = null;
            field = m_field_list[0];
            listor = field.object_value as IList;
            field.object_value = null;
            if (listor != null)
            {
                for (int i = 0; i < listor.Count; i++)
                {
                    // Each decoded entry is cast to SecretTShopItem and appended, so shop_items
                    // keeps the order of the reader's list.
                    shop_items.Add(listor[i] as SecretTShopItem);
                }
                listor.Clear();
            }
            field = m_field_list[1];
            // brave comes from slot 1 after the shop list has been moved out of slot 0.
            brave = (int)field.int32_value;
        }
    }
}
