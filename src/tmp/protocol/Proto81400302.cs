/*
 * Carries a List<long>, mail_id_set, through slot 0, which is typed as an int64 array. reset
 * empties the list, Serialize hands it to the slot before writing, and Deserialize adopts the
 * slot's list as mail_id_set. Dispose returns the instance through ProtoFactory.recycle_instance.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto81400302 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto81400302 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT64_ARRAY;
			mail_id_set.Clear ();
			// The list is attached only when the slot is empty; otherwise the list the slot
			// already holds is emptied.
			if (field.object_value == null) {
			    field.object_value = mail_id_set;
			} else {
			    (field.object_value as System.Collections.IList).Clear();
			}
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto81400302> (typeof(Proto81400302).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].object_value = mail_id_set;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			// mail_id_set takes the slot's list object itself, and the slot is then nulled so that
			// the next reset links mail_id_set back in.
			mail_id_set = field.object_value as List<long>;
			field.object_value = null;
		}

		public List<long> mail_id_set = new List<long> ();
	}
}
