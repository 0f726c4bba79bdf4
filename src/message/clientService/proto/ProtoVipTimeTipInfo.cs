/*
 * Carries tip_id as a 64-bit value and vip_type, left_sec and event_id as 32-bit integers through
 * four ProtoField slots in declaration order. Serialize copies fields into slots before
 * serialize_stream. Deserialize resets, runs unserialize_stream, then copies the slots back.
 * Dispose returns the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoVipTimeTipInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public long tip_id;
		public int vip_type;
		public int left_sec;
		public int event_id;

		public ProtoVipTimeTipInfo()
		{
			m_field_size = 4;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			tip_id = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			vip_type = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			left_sec = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			event_id = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoVipTimeTipInfo", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			// Slot 0 takes the long through int64_value and slots 1 to 3 take int32_value,
			// matching the kinds reset assigned.
			m_field_list[0].int64_value = tip_id;
			m_field_list[1].int32_value = vip_type;
			m_field_list[2].int32_value = left_sec;
			m_field_list[3].int32_value = event_id;

			serialize_stream(stream);
		}

		override public void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			tip_id = field.int64_value;
			field = m_field_list[1];
			vip_type = field.int32_value;
			field = m_field_list[2];
			left_sec = field.int32_value;
			field = m_field_list[3];
			event_id = field.int32_value;

		}
	}
}
