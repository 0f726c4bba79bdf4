/*
 * Wraps one integer list, hook_skill_id, in a single ProtoField slot that Serialize lends the list
 * to.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoHookSkill : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<int> hook_skill_id = new List<int>();

		public ProtoHookSkill()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 101;
			hook_skill_id.Clear();
			if (field.object_value == null) {
				field.object_value = hook_skill_id;
			} else {
				(field.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoHookSkill", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = hook_skill_id;

			serialize_stream(stream);
		}

		override public void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			// Deserialize adopts whatever list the slot holds, replacing the one reset cleared,
			// and the field becomes null if that is not a List<int>; nulling the slot lets the
			// next reset re-link it to this list.
			hook_skill_id = field.object_value as List<int>;
			field.object_value = null;

		}
	}
}
