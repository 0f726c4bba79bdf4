/*
 * Carries a list of ProtoPairObj, goods_list, through slot 0, which is typed as an object array.
 * reset disposes the old entries and empties the list. Serialize hands the list to the slot before
 * writing, and Deserialize moves the decoded entries from the slot's list into goods_list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto11400134 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto11400134 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_OBJECT_ARRAY;
			field.field_type_name = "ProtoPairObj";
			// Old entries are disposed one by one before the list is cleared, so that objects from
			// the previous message are released and not just dropped.
			if (goods_list != null && goods_list.Count > 0) {
				for (int i = 0; i < goods_list.Count; i++) {
					goods_list [i].Dispose ();
				}
				goods_list.Clear ();
			}
			// The slot is linked to goods_list only when it is empty; if it already holds a list,
			// that list is emptied instead.
			if (field.object_value == null) {
			    field.object_value = goods_list;
			} else {
			    (field.object_value as System.Collections.IList).Clear();
			}
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto11400134> (typeof(Proto11400134).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].object_value = goods_list;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			System.Collections.IList iobject_var_1 = null;
			field = m_field_list [0];
			iobject_var_1 = field.object_value as System.Collections.IList;
			// The slot is nulled after its list is taken, so the next reset links goods_list back
			// in. The as cast adds null for any element that is not a ProtoPairObj.
			field.object_value = null;
			if(iobject_var_1 != null) {
			    for (int i = 0; i < iobject_var_1.Count; i++) {
			        goods_list.Add(iobject_var_1[i] as ProtoPairObj);
			    }
			    iobject_var_1.Clear();
			}
		}

		public List<ProtoPairObj> goods_list = new List<ProtoPairObj> ();
	}
}
