/*
 * Carries six 32-bit integers between public fields and six ProtoField slots, indexed 0 to 5 in
 * declaration order. The constructor sizes and resets the slots, and Serialize fills them from the
 * fields before serialize_stream. Deserialize clears them, runs unserialize_stream and copies them
 * back, and Dispose returns the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class TipsItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public int type;
		public int id;
		public int amount;
		public int extra_1;
		public int vip_type;
		public int is_special;

		public TipsItem()
		{
			m_field_size = 6;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			type = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			id = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			amount = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			extra_1 = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			vip_type = 0;
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			is_special = 0;
		}

		public void Dispose()
		{
			// The pool key is the literal "TipsItem", so renaming the class does not change it.
			ProtoFactory.Instance().recycle_instance("TipsItem", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = type;
			m_field_list[1].int32_value = id;
			m_field_list[2].int32_value = amount;
			m_field_list[3].int32_value = extra_1;
			m_field_list[4].int32_value = vip_type;
			m_field_list[5].int32_value = is_special;

			serialize_stream(stream);
		}

		override public void Deserialize(ProtoReaderStream stream)
		{
			// Zeroing first keeps a pooled instance from carrying values from its previous use
			// into fields the stream leaves unset.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			type = field.int32_value;
			field = m_field_list[1];
			id = field.int32_value;
			field = m_field_list[2];
			amount = field.int32_value;
			field = m_field_list[3];
			extra_1 = field.int32_value;
			field = m_field_list[4];
			vip_type = field.int32_value;
			field = m_field_list[5];
			is_special = field.int32_value;

		}
	}
}
