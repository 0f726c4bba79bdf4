/*
 * Holds six values for one record, tip_id as a 64-bit value and five 32-bit integers, and moves
 * them between its public fields and six ProtoField slots in declaration order. reset zeroes both
 * sides, Serialize fills the slots from the fields before serialize_stream, and Deserialize
 * resets, runs unserialize_stream, then reads the slots back into the fields.
 */
using System;

namespace Proto
{
	public class ProtoFashionTipInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public long tip_id;
		public int fashion_id;
		public int fashion_force;
		public int left_sec;
		public int martial_id;
		public int event_id;

		public ProtoFashionTipInfo()
		{
			m_field_size = 6;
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
			fashion_id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			fashion_force = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			left_sec = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			martial_id = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			event_id = 0;
		}

		/// <summary>
		/// The caller's reference still points at the object handed to recycle_instance, so it
		/// should not be used after Dispose.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoFashionTipInfo", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			// Indices here must match the order used in reset and Deserialize; for example
			// left_sec is slot 3 in all three.
			m_field_list[0].int64_value = tip_id;
			m_field_list[1].int32_value = fashion_id;
			m_field_list[2].int32_value = fashion_force;
			m_field_list[3].int32_value = left_sec;
			m_field_list[4].int32_value = martial_id;
			m_field_list[5].int32_value = event_id;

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
			fashion_id = field.int32_value;
			field = m_field_list[2];
			fashion_force = field.int32_value;
			field = m_field_list[3];
			left_sec = field.int32_value;
			field = m_field_list[4];
			martial_id = field.int32_value;
			field = m_field_list[5];
			event_id = field.int32_value;

		}
	}
}
