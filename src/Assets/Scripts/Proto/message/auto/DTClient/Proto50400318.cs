/*
 * Carries a list of ProtoLWarItem plus page_index and total_page. Slot 0 is a repeated-message
 * slot tagged with the element type name, and slots 1 and 2 are int32. Serialize points slot 0 at
 * item_set and copies the ints. Deserialize resets, runs unserialize_stream, then copies the slot
 * list's entries into item_set and detaches the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{

	public class Proto50400318 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public List<ProtoLWarItem> item_set = new List<ProtoLWarItem>();
		public int page_index;
		public int total_page;

        public Proto50400318()
		{            
			m_field_size = 3;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.REPEATED_MSG;
			field.field_type_name = "ProtoLWarItem";
			// Every old item is disposed before the list is cleared, so reusing the message passes
			// each previous element to its own Dispose.
			if (item_set != null)
			{
				int count = item_set.Count;
				for (int i = 0; i < count; ++i)
				{
					ProtoLWarItem item = item_set[i];
                    item.Dispose();
				}
				item_set.Clear();
			}
			// If the slot already references a list, that list is cleared and kept; only a null
			// slot, as Deserialize leaves it, is pointed at item_set.
			if (field.object_value == null)
			{
				field.object_value = item_set;
			}
			else
			{
				IList c = (IList)field.object_value;
				c.Clear();
			}

			field = m_field_list[1];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			page_index = 0;

			field = m_field_list[2];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			total_page = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto50400318>("Proto50400318", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = item_set;
			m_field_list[1].int32_value = page_index;
			m_field_list[2].int32_value = total_page;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList c = null;
			field = m_field_list[0];
			// The slot's list is read, the slot is set to null, and the list's first Count entries
			// are cast to ProtoLWarItem and appended to item_set before the list is cleared.
			c = (IList)field.object_value;
			field.object_value = null;
			if (c != null)
			{
				int count = c.Count;
				for (int i = 0; i < count; ++i)
				{
					ProtoLWarItem item = (ProtoLWarItem)c[i];
					item_set.Add(item);
				}
				c.Clear();
			}

			field = m_field_list[1];
			page_index = field.int32_value;

			field = m_field_list[2];
			total_page = field.int32_value;

		}

	}

}
