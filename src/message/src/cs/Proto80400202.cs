/*
 * Pairs a long fighter_id with a nested ProtoFightInfo message taken from the factory. The nested
 * object itself sits in slot 1 for writing; after a read, the object found in slot 1 replaces
 * fight_info, and the one held before is disposed.
 */
using System;

namespace Proto
{
	public class Proto80400202 : ProtoMessage, IDisposable, IObjectInPool
	{
		public long fighter_id;
		/// <summary>
		/// Created when the instance is built, so reset normally only has to reset it.
		/// </summary>
		public Proto.ProtoFightInfo fight_info = Proto.ProtoFactory.Instance().create_instance("ProtoFightInfo") as Proto.ProtoFightInfo;
		
		public Proto80400202()
		{
			m_field_size = 2;
			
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
			field.field_type = 8;
			field.field_type_name = "ProtoFightInfo";
			// A null fight_info, as left when Deserialize finds no ProtoFightInfo in slot 1, is
			// replaced with a new factory instance.
			if (fight_info != null)
			{
				fight_info.reset();
			}else
			{
				fight_info = Proto.ProtoFactory.Instance().create_instance("ProtoFightInfo") as Proto.ProtoFightInfo;
			}
			field.object_value = fight_info;
		}

		public void Dispose()
		{
			Proto.ProtoFactory.Instance().recycle_instance("Proto80400202", this);
		}

		override public void Serialize(Proto.ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = fighter_id;
			m_field_list[1].object_value = fight_info;
			
			serialize_stream(stream);
		}

		public override void Deserialize(Proto.ProtoReaderStream stream)
		{
			reset();
			
			unserialize_stream(stream);

			var field = m_field_list[0];
			fighter_id = field.int64_value;
			field = m_field_list[1];
			// Dispose the object held before the read, then adopt the slot's object and detach the
			// slot so only fight_info refers to it.
			if (fight_info != null)
			{
				fight_info.Dispose();
			}
			fight_info = field.object_value as Proto.ProtoFightInfo;
			field.object_value = null;
		}
	}
}
