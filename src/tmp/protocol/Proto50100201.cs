/*
 * Carries a list of ProtoActivityInfo, activity_info_list, through slot 0, which is typed as an
 * object array. reset disposes and clears old entries. Serialize hands the list to the slot before
 * writing, and Deserialize copies the decoded entries out of the slot's list into
 * activity_info_list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto50100201 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto50100201 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_OBJECT_ARRAY;
			field.field_type_name = "ProtoActivityInfo";
			// Old entries are disposed before the clear, so objects from the previous message are
			// released along with the list contents.
			if (activity_info_list != null && activity_info_list.Count > 0) {
				for (int i = 0; i < activity_info_list.Count; i++) {
					activity_info_list [i].Dispose ();
				}
				activity_info_list.Clear ();
			}
			// The list is attached to the slot only when the slot is empty; an existing slot list
			// is emptied instead, leaving no stale entries in either place.
			if (field.object_value == null) {
			    field.object_value = activity_info_list;
			} else {
			    (field.object_value as System.Collections.IList).Clear();
			}
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100201> (typeof(Proto50100201).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].object_value = activity_info_list;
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
			// Nulling the slot detaches the decoded list so the next reset reattaches
			// activity_info_list. For example, three decoded entries are added to
			// activity_info_list and the slot's list is then cleared.
			field.object_value = null;
			if(iobject_var_1 != null) {
			    for (int i = 0; i < iobject_var_1.Count; i++) {
			        activity_info_list.Add(iobject_var_1[i] as ProtoActivityInfo);
			    }
			    iobject_var_1.Clear();
			}
		}

		public List<ProtoActivityInfo> activity_info_list = new List<ProtoActivityInfo> ();
	}
}
