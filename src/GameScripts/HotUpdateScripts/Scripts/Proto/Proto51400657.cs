/*
 * Message of two int lists, fashion_id in slot 0 and is_owner in slot 1, both with type code 101;
 * reset empties and binds them, Serialize points the slots at them, and Deserialize adopts
 * whatever lists the slots hold after reading.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Proto;
namespace Proto
{
	public class Proto51400657 : ProtoMessage , IDisposable , IObjectInPool
	{
		public List<int> fashion_id = new List<int>();	// 外观id
		public List<int> is_owner = new List<int>();	// 是否拥有		
		public Proto51400657()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 101;
			fashion_id.Clear();
			if (field.object_value == null)
			{
				field.object_value = fashion_id;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 101;
			is_owner.Clear();
			if (field.object_value == null)
			{
				field.object_value = is_owner;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51400657", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = fashion_id;
			m_field_list[1].object_value = is_owner;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Both public lists are replaced by the slot objects, and each becomes null if its
			// slot lacks a List<int>; the slots are then set to null so reset binds them again.
			fashion_id = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[1];
			is_owner = field.object_value as List<int>;
			field.object_value = null;
		}
		
	}
	
}
