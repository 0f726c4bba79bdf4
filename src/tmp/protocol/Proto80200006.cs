/*
 * Carries shout_id and channel_type as int32 in slots 0 and 1, a list of ProtoShoutDetail as an
 * object array in slot 2, and scene_id as int32 in slot 3. reset zeroes the ints and disposes and
 * clears old details. Serialize loads all four slots before writing. Deserialize copies the ints
 * back and moves the decoded details into shout_detail_list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80200006 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto80200006 ()
		{
			m_field_size = 4;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			shout_id = (int)0;
			field = m_field_list [1];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			channel_type = (int)0;
			field = m_field_list [2];
			field.field_type = ProtoFieldType.FIELD_TYPE_OBJECT_ARRAY;
			field.field_type_name = "ProtoShoutDetail";
			// Old details are disposed before the list is cleared, so objects from the previous
			// message are released.
			if (shout_detail_list != null && shout_detail_list.Count > 0) {
				for (int i = 0; i < shout_detail_list.Count; i++) {
					shout_detail_list [i].Dispose ();
				}
				shout_detail_list.Clear ();
			}
			// The list is attached to slot 2 only when that slot is empty; otherwise the list
			// already held there is emptied.
			if (field.object_value == null) {
			    field.object_value = shout_detail_list;
			} else {
			    (field.object_value as System.Collections.IList).Clear();
			}
			// Slot 3 is handled after the list slot, so the indexes keep following declaration
			// order.
			field = m_field_list [3];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			scene_id = (int)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto80200006> (typeof(Proto80200006).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = shout_id;
			m_field_list [1].int32_value = channel_type;
			m_field_list [2].object_value = shout_detail_list;
			m_field_list [3].int32_value = scene_id;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			System.Collections.IList iobject_var_1 = null;
			field = m_field_list [0];
			shout_id = field.int32_value;
			field = m_field_list [1];
			channel_type = field.int32_value;
			field = m_field_list [2];
			iobject_var_1 = field.object_value as System.Collections.IList;
			// Nulling slot 2 detaches the decoded list so the next reset relinks
			// shout_detail_list. The as cast turns any element that is not a ProtoShoutDetail into
			// null.
			field.object_value = null;
			if(iobject_var_1 != null) {
			    for (int i = 0; i < iobject_var_1.Count; i++) {
			        shout_detail_list.Add(iobject_var_1[i] as ProtoShoutDetail);
			    }
			    iobject_var_1.Clear();
			}
			field = m_field_list [3];
			scene_id = field.int32_value;
		}

		public int shout_id;
		public int channel_type;
		public List<ProtoShoutDetail> shout_detail_list = new List<ProtoShoutDetail> ();
		public int scene_id;
	}
}
