/*
 * Carries spirit_value and is_novice_script as int32 in slots 0 and 3, a list of ProtoSkill,
 * matrix_list, as an object array in slot 1, and a List<int>, puppet_list, as an int32 array in
 * slot 2. reset clears both lists, disposing the ProtoSkill entries first. Serialize loads all
 * four slots before writing. Deserialize copies the ints, moves the skills into matrix_list, and
 * adopts the slot's int list as puppet_list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80400910 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto80400910 ()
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
			spirit_value = (int)0;
			field = m_field_list [1];
			field.field_type = ProtoFieldType.FIELD_TYPE_OBJECT_ARRAY;
			field.field_type_name = "ProtoSkill";
			// Skills from the previous message are disposed before the list is emptied.
			if (matrix_list != null && matrix_list.Count > 0) {
				for (int i = 0; i < matrix_list.Count; i++) {
					matrix_list [i].Dispose ();
				}
				matrix_list.Clear ();
			}
			// Each list is attached to its slot only when that slot is empty; otherwise the list
			// the slot holds is emptied.
			if (field.object_value == null) {
			    field.object_value = matrix_list;
			} else {
			    (field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list [2];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32_ARRAY;
			// The int list holds plain values, so it is only cleared, with nothing to dispose.
			puppet_list.Clear ();
			if (field.object_value == null) {
			    field.object_value = puppet_list;
			} else {
			    (field.object_value as System.Collections.IList).Clear();
			}
			field = m_field_list [3];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			is_novice_script = (int)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400910> (typeof(Proto80400910).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].int32_value = spirit_value;
			m_field_list [1].object_value = matrix_list;
			m_field_list [2].object_value = puppet_list;
			m_field_list [3].int32_value = is_novice_script;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			System.Collections.IList iobject_var_1 = null;
			field = m_field_list [0];
			spirit_value = field.int32_value;
			field = m_field_list [1];
			iobject_var_1 = field.object_value as System.Collections.IList;
			// Nulling slot 1 lets the next reset link matrix_list back in. The as cast adds null
			// for any element that is not a ProtoSkill.
			field.object_value = null;
			if(iobject_var_1 != null) {
			    for (int i = 0; i < iobject_var_1.Count; i++) {
			        matrix_list.Add(iobject_var_1[i] as ProtoSkill);
			    }
			    iobject_var_1.Clear();
			}
			field = m_field_list [2];
			// puppet_list is replaced by the slot's list object instead of being copied into, and
			// the slot is then nulled so that the next reset reattaches puppet_list.
			puppet_list = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list [3];
			is_novice_script = field.int32_value;
		}

		public int spirit_value;
		public List<ProtoSkill> matrix_list = new List<ProtoSkill> ();
		public List<int> puppet_list = new List<int> ();
		public int is_novice_script;
	}
}
