/*
 * Carries shop_type as an int32 in slot 0 and a list of ProtoShopItem, item_list, as an object
 * array in slot 1. reset zeroes the int and disposes and clears the old items. Serialize loads
 * both slots before writing, and Deserialize copies shop_type back and moves the decoded items
 * into item_list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto51401601 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto51401601 ()
		{
			m_field_size = 2;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			shop_type = (int)0;
			field = m_field_list [1];
			field.field_type = ProtoFieldType.FIELD_TYPE_OBJECT_ARRAY;
			field.field_type_name = "ProtoShopItem";
			// Old items are disposed before the clear, so entries from the previous message are
			// released, not just dropped.
			if (item_list != null && item_list.Count > 0) {
				for (int i = 0; i < item_list.Count; i++) {
					item_list [i].Dispose ();
				}
				item_list.Clear ();
			}
			// The slot gets item_list only when it is empty; otherwise the list already there is
			// emptied.
			if (field.object_value == null) {
			    field.object_value = item_list;
			} else {
			    (field.object_value as System.Collections.IList).Clear();
			}
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto51401601> (typeof(Proto51401601).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = shop_type;
			m_field_list [1].object_value = item_list;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			System.Collections.IList iobject_var_1 = null;
			field = m_field_list [0];
			shop_type = field.int32_value;
			field = m_field_list [1];
			iobject_var_1 = field.object_value as System.Collections.IList;
			// The slot is nulled once its list is read, so the next reset links item_list back in.
			// Each element goes through an as cast, so anything that is not a ProtoShopItem is
			// added as null.
			field.object_value = null;
			if(iobject_var_1 != null) {
			    for (int i = 0; i < iobject_var_1.Count; i++) {
			        item_list.Add(iobject_var_1[i] as ProtoShopItem);
			    }
			    iobject_var_1.Clear();
			}
		}

		public int shop_type;
		public List<ProtoShopItem> item_list = new List<ProtoShopItem> ();
	}
}
