/*
 * Holds three int32 values and a list of ProtoPackageItem objects in four pooled slots, slot 3
 * typed 108u and named with its element type. Serialize points slot 3 at item_list, and
 * Deserialize moves the decoded elements from whatever list slot 3 holds into item_list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto
{
	public class Proto11400618 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int color;
		public int level;
		public int is_force_buy;
		public List<ProtoPackageItem> item_list = new List<ProtoPackageItem>();
		public Proto11400618()
		{
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.color = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.level = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.is_force_buy = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = 108u;
			protoField.field_type_name = "ProtoPackageItem";
			// Each element is disposed before the list is emptied. For a list of three items,
			// three Dispose calls run and Count then becomes 0.
			if (this.item_list != null && this.item_list.Count > 0)
			{
				for (int i = 0; i < this.item_list.Count; i++)
				{
					this.item_list[i].Dispose();
				}
				this.item_list.Clear();
			}
			// A null slot, as Deserialize leaves it, is rebound to item_list. Otherwise the list
			// the slot already holds is emptied.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.item_list;
				return;
			}
			IList previousList = protoField.object_value as IList;
			previousList.Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400618>("Proto11400618", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.color;
			this.m_field_list[1].int32_value = this.level;
			this.m_field_list[2].int32_value = this.is_force_buy;
			this.m_field_list[3].object_value = this.item_list;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			IList list = null;
			protoField = this.m_field_list[0];
			this.color = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.level = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.is_force_buy = protoField.int32_value;
			protoField = this.m_field_list[3];
			list = (protoField.object_value as IList);
			// The slot is cleared so that the next reset binds it to item_list again. The source
			// list is emptied after its elements are copied, so it no longer holds them.
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.item_list.Add(list[i] as ProtoPackageItem);
				}
				list.Clear();
			}
		}
	}
}
