/*
 * Carries a long fighter_id, a list of int status ids in slot 1 and a list of ProtoStatus messages
 * in slot 2. Both lists are put in their slots as objects, so Serialize writes the live lists.
 * Deserialize takes over the int list the reader filled and copies the status objects into
 * status_list.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto80400203 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long fighter_id;
		public List<int> status_id_list = new List<int>();
		public List<Proto.ProtoStatus> status_list = new List<Proto.ProtoStatus>();
		
		public Proto80400203()
		{
			m_field_size = 3;
			
			init_fields();
			reset();
		}

		public void reset()
		{
			var field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			fighter_id = 0;
			field = m_field_list[1];
			field.field_type = 101;
			status_id_list.Clear();
			// The first reset links the slot to status_id_list; a later one clears the list the
			// slot holds, and a slot nulled by Deserialize is relinked.
			if (field.object_value == null)
			{
				field.object_value = status_id_list;
			}else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[2];
			field.field_type = 108;
			field.field_type_name = "ProtoStatus";
			// Statuses from an earlier use each get Dispose before the list is cleared; the int
			// list needs no such step.
			if (status_list != null && status_list.Count > 0)
			{
				for (int i = 0; i < status_list.Count; i++)
				{
					status_list[i].Dispose();
				}
				
				status_list.Clear();
			}
			
			if (field.object_value == null)
			{
				field.object_value = status_list;
			}else
			{
				(field.object_value as IList).Clear();
			}
		}

		public void Dispose()
		{
			Proto.ProtoFactory.Instance().recycle_instance("Proto80400203", this);
		}

		override public void Serialize(Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = fighter_id;
			m_field_list[1].object_value = status_id_list;
			m_field_list[2].object_value = status_list;
			
			serialize_stream(stream);
		}

		public override void Deserialize(Proto.ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);

			var field = m_field_list[0];
			fighter_id = field.int64_value;
			field = m_field_list[1];
			// The list the reader filled becomes status_id_list, and the slot is detached.
			status_id_list = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[2];
			// Status objects are copied out one by one, an item of another type becoming null, and
			// then the reader's list is emptied.
			var value_list = field.object_value as IList;
			field.object_value = null;
			if (value_list != null) {
				for (int i = 0; i < value_list.Count; i++)
				{
					status_list.Add(value_list[i] as Proto.ProtoStatus);
				}
				value_list.Clear();
			}
		}
	}
}
