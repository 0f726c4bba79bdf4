/*
 * Carries a list of long role_id values and an integer friend_type in slots 0 and 1. The list
 * object itself sits in slot 0, so the writer reads the live list, and Deserialize takes over the
 * list the reader left there.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto10100151 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<long> role_id = new List<long>();
		public int friend_type;
		
		public Proto10100151()
		{
			m_field_size = 2;
			
			init_fields();
			reset();
		}

		public void reset()
		{
			var field = m_field_list[0];
			field.field_type = 102;
			role_id.Clear();
			// The first reset links slot 0 to role_id; a later reset empties whatever list the
			// slot holds instead.
			if (field.object_value == null)
			{
				field.object_value = role_id;
			}else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			friend_type = 0;
		}

		public void Dispose()
		{
			Proto.ProtoFactory.Instance().recycle_instance("Proto10100151", this);
		}

		override public void Serialize(Proto.ProtoWriterStream stream)
		{
			m_field_list[0].object_value = role_id;
			m_field_list[1].int32_value = friend_type;
			
			serialize_stream(stream);
		}

		public override void Deserialize(Proto.ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);

			var field = m_field_list[0];
			// Adopt the reader's list as role_id and detach the slot, so the next reset puts
			// role_id back into it.
			role_id = field.object_value as List<long>;
			field.object_value = null;
			field = m_field_list[1];
			friend_type = field.int32_value;
		}
	}
}
