/*
 * Carries six int32 values and a list of int32 values, lock_list, in seven pooled slots. Slot 6 is
 * typed 101u and holds a List<int> rather than nested objects. Serialize points slot 6 at
 * lock_list before writing, and Deserialize resets, reads the stream and copies each slot back to
 * its field.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto
{
	public class Proto11400619 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int item_id;
		public int item_type;
		public int item_index;
		public int is_special;
		public int is_batch;
		public int is_auto_buy;
		public List<int> lock_list = new List<int>();
		public Proto11400619()
		{
			// Seven slots: indexes 0 to 5 for the scalar fields and 6 for the list.
			this.m_field_size = 7;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.item_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.item_type = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.item_index = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.is_special = 0;
			protoField = this.m_field_list[4];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.is_batch = 0;
			protoField = this.m_field_list[5];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.is_auto_buy = 0;
			protoField = this.m_field_list[6];
			protoField.field_type = 101u;
			// Plain ints need no Dispose, so the list is only cleared, unlike lists of pooled
			// objects.
			this.lock_list.Clear();
			// When the slot is empty it is bound to lock_list. Otherwise whatever list the slot
			// holds is cleared, which is lock_list itself whenever Serialize or an earlier reset
			// put it there.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.lock_list;
				return;
			}
			IList previousList = protoField.object_value as IList;
			previousList.Clear();
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400619>("Proto11400619", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.item_id;
			this.m_field_list[1].int32_value = this.item_type;
			this.m_field_list[2].int32_value = this.item_index;
			this.m_field_list[3].int32_value = this.is_special;
			this.m_field_list[4].int32_value = this.is_batch;
			this.m_field_list[5].int32_value = this.is_auto_buy;
			this.m_field_list[6].object_value = this.lock_list;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.item_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.item_type = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.item_index = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.is_special = protoField.int32_value;
			protoField = this.m_field_list[4];
			this.is_batch = protoField.int32_value;
			protoField = this.m_field_list[5];
			this.is_auto_buy = protoField.int32_value;
			protoField = this.m_field_list[6];
			// Instead of copying elements out, this takes over the List<int> instance the slot
			// holds. The slot is then cleared, so the next reset binds it to that list again.
			this.lock_list = (protoField.object_value as List<int>);
			protoField.object_value = null;
		}
	}
}
