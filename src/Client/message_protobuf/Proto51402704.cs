/*
 * Holds one int64 value, six int32 values and a list of ProtoMallItem in eight pooled slots.
 * extra_exp sits in slot 0 with type 2u and travels through int64_value, Item_list sits in slot 3
 * with type 108u, and the int32 fields fill the other slots. Serialize points each slot at its
 * field before writing. Deserialize resets, reads the stream and copies the values back, moving
 * the list elements into Item_list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto
{
	public class Proto51402704 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoMallItem> Item_list = new List<ProtoMallItem>();
		public long extra_exp;
		public int cultivation;
		public int copper;
		public int left_times;
		public int gold;
		public int need_exp;
		public int get_cultivation;
		public Proto51402704()
		{
			this.m_field_size = 8;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			// Type 2u pairs with int64_value, so extra_exp keeps its full long range rather than
			// passing through an int32 slot.
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 2u;
			protoField.int64_value = 0L;
			this.extra_exp = 0L;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.cultivation = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.copper = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = 108u;
			protoField.field_type_name = "ProtoMallItem";
			// Each element is disposed before the list is emptied, and an already empty list is
			// skipped.
			if (this.Item_list != null && this.Item_list.Count > 0)
			{
				for (int i = 0; i < this.Item_list.Count; i++)
				{
					this.Item_list[i].Dispose();
				}
				this.Item_list.Clear();
			}
			// A null slot, as Deserialize leaves it, is bound to Item_list; otherwise the list
			// already there is cleared. An if/else stands here because slots 4 to 7 still follow.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.Item_list;
			}
			else
			{
				IList previousList = protoField.object_value as IList;
				previousList.Clear();
			}
			protoField = this.m_field_list[4];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.left_times = 0;
			protoField = this.m_field_list[5];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.gold = 0;
			protoField = this.m_field_list[6];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.need_exp = 0;
			protoField = this.m_field_list[7];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.get_cultivation = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51402704>("Proto51402704", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int64_value = this.extra_exp;
			this.m_field_list[1].int32_value = this.cultivation;
			this.m_field_list[2].int32_value = this.copper;
			this.m_field_list[3].object_value = this.Item_list;
			this.m_field_list[4].int32_value = this.left_times;
			this.m_field_list[5].int32_value = this.gold;
			this.m_field_list[6].int32_value = this.need_exp;
			this.m_field_list[7].int32_value = this.get_cultivation;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			IList list = null;
			protoField = this.m_field_list[0];
			this.extra_exp = protoField.int64_value;
			protoField = this.m_field_list[1];
			this.cultivation = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.copper = protoField.int32_value;
			protoField = this.m_field_list[3];
			list = (protoField.object_value as IList);
			// Nulling the slot lets the next reset bind it to Item_list again. Clearing the source
			// after copying means a decoded list of 4 items leaves Item_list with 4 and the source
			// with 0.
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.Item_list.Add(list[i] as ProtoMallItem);
				}
				list.Clear();
			}
			protoField = this.m_field_list[4];
			this.left_times = protoField.int32_value;
			protoField = this.m_field_list[5];
			this.gold = protoField.int32_value;
			protoField = this.m_field_list[6];
			this.need_exp = protoField.int32_value;
			protoField = this.m_field_list[7];
			this.get_cultivation = protoField.int32_value;
		}
	}
}
