/*
 * Message with a list of ProtoDivineRecord entries in slot 0 and an int32 type in slot 1; reset
 * disposes existing records and zeroes type, Serialize points slot 0 at record_list and copies
 * type, and Deserialize copies the read records out of the slot list before reading type.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using Proto;
namespace Proto
{
	public class Proto81400911 : ProtoMessage , IDisposable , IObjectInPool
	{
		public List<ProtoDivineRecord> record_list = new List<ProtoDivineRecord>();	// 记录
		public int type;
		public Proto81400911()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 108;
			// The element type name, paired with code 108, names the message type of the list
			// entries.
			field.field_type_name = "ProtoDivineRecord";
			if (record_list != null && record_list.Count > 0)
			{
				for (int i = 0; i < record_list.Count; i++)
				{
					record_list[i].Dispose();
				}
				record_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = record_list;
			}
			else
			{
				(field.object_value as IList).Clear();
			}
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			type = (int)0;			
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto81400911", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = record_list;
			m_field_list[1].int32_value = type;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			IList l = null;
			field = m_field_list[0];
			l = field.object_value as IList;
			// Detaching the list from slot 0 lets the next reset bind record_list to it again.
			field.object_value = null;
			if(l != null)
			{
				for (int i = 0; i < l.Count; i++)
				{
					record_list.Add(l[i] as ProtoDivineRecord);
				}
				l.Clear();
			}
			field = m_field_list[1];
			type = field.int32_value;
		}
		
	}
	
}
