/*
 * Wraps a single nested ProtoFairyAct in slot 0 with type code 8; the instance comes from
 * ProtoFactory at field initialization, reset either resets it or creates a new one, and the slot
 * points to it after reset.
 */
using System;


using Proto;
namespace Proto
{
	public class Proto51401708 : ProtoMessage , IDisposable , IObjectInPool
	{
		public ProtoFairyAct fairy_info = ProtoFactory.Instance().create_instance("ProtoFairyAct") as ProtoFairyAct;	// 激活的精灵		
		public Proto51401708()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoFairyAct";
			if (fairy_info != null)
			{
				fairy_info.reset();
			}
			else
			{
				fairy_info = ProtoFactory.Instance().create_instance("ProtoFairyAct") as ProtoFairyAct;
			}
			field.object_value = fairy_info;
		}
		
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto51401708", this);
		}
		
		public override void Serialize( ProtoWriterStream stream )
		{
			m_field_list[0].object_value = fairy_info;
			serialize_stream(stream);
		}
		
		public override void Deserialize( ProtoReaderStream stream )
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// The current fairy_info is disposed and replaced by the object left in the slot,
			// which is null if that object is not a ProtoFairyAct.
			if(fairy_info != null) fairy_info.Dispose();
			fairy_info = field.object_value as ProtoFairyAct;
			field.object_value = null;
		}
		
	}
	
}
