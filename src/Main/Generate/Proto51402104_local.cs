///Auto generate, don't modify!!!
using System;
using System.Collections.Generic;

namespace Proto
{
	///
	///循环盛宴面板信息
	///
	public class Proto51402104 : ProtoMessage, IDisposable, IObjectInPool
	{
		///
		///物品列表
		///
		public List<ProtoItem> award_item_list = new List<ProtoItem>();

		public Proto51402104()
		{
			// One ARRAY_OBJECT slot whose elements are ProtoItem.
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField protoField = m_field_list[0];
			protoField.field_type = ProtoField.ENUM_FIELD_TYPE.ARRAY_OBJECT;
			protoField.field_type_name = "ProtoItem";
			// Items are Disposed before the list is cleared, so award_item_list owns its elements
			// and outside references to them must not be used after reset.
			if(award_item_list != null && award_item_list.Count > 0)
			{
				for(int i = 0; i < award_item_list.Count; i++)
				{
					award_item_list[i].Dispose();
				}
				award_item_list.Clear();
			}
			// The slot takes award_item_list itself when null, as after Deserialize; otherwise
			// whatever list it holds is emptied.
			if(protoField.object_value == null)
			{
				protoField.object_value = award_item_list;
			}
			else
			{
				var list_value = (protoField.object_value as System.Collections.IList);
				list_value.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51402104", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			// Re-points slot 0 to award_item_list, needed because Deserialize leaves the slot
			// null.
			m_field_list[0].object_value = award_item_list;
			serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField protoField = null;
			{
				protoField = m_field_list[0];
				// Detaches the decoded list from the slot, moves each element into award_item_list
				// (an entry of another type becomes null), then empties the decoded list so the
				// items have one holder.
				var object_value = protoField.object_value as System.Collections.IList;
				protoField.object_value = null;
				if(object_value != null)
				{
					for(int i = 0; i < object_value.Count; i++)
					{
						award_item_list.Add(object_value[i] as ProtoItem);
					}
					object_value.Clear();
				}
			}
		}
	}
}
