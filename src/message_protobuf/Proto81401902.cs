/*
 * Declares one pooled message holding a single repeated uint32 list, hidden_set, in slot 0 under
 * code 101, with the same constructor, reset, Serialize and Deserialize flow as the other message
 * classes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class Proto81401902 : ProtoMessage, IDisposable, IObjectInPool
	{
		// Members ==============================
		// List<uint32> hidden_set = 1
		// Don't support packed!!!
		// [packed=false] 
		public List<int> hidden_set = new List<int>();
		
		public Proto81401902()
		{
			m_field_size = 1;
			
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = null;
			
			field = m_field_list[0];
			// hidden_set is cleared and linked to an empty slot; if the slot still holds a list,
			// that list is emptied instead.
			field.field_type = 101;
			// clear origanal data
			hidden_set.Clear();
			if (field.object_value == null) {
				field.object_value = hidden_set;
			} else {
				IList list = field.object_value as IList;
				list.Clear();
			}
			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto81401902>("Proto81401902",this);
		}
		
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = hidden_set;
			serialize_stream(stream);
		}
		
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			
			ProtoField field = null;
			
			field = m_field_list[0];
			// Adopts the decoded list as hidden_set and unlinks the slot; if the slot holds no
			// List<int>, hidden_set becomes null.
			hidden_set = field.object_value as List<int>;
			field.object_value = null;

		}
	}
}
