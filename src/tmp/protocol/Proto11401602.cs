/*
 * Carries five int32 values in slots 0 to 4, in declaration order: shop_type, item_id, buy_amount,
 * pay_type, is_force_buy. Serialize copies each field into its slot before writing, and
 * Deserialize resets, reads, then copies every slot back. Dispose gives the instance to
 * ProtoFactory.recycle_instance under the class name.
 */
using System;

namespace Proto
{
	public class Proto11401602 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto11401602 ()
		{
			// The count of 5 must match the slot indexes 0 to 4 that reset, Serialize and
			// Deserialize address.
			m_field_size = 5;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			// Every slot is retyped as int32 and zeroed along with its field, so a pooled instance
			// carries nothing over.
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			shop_type = (int)0;
			field = m_field_list [1];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			item_id = (int)0;
			field = m_field_list [2];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			buy_amount = (int)0;
			field = m_field_list [3];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			pay_type = (int)0;
			field = m_field_list [4];
			field.field_type = ProtoFieldType.FIELD_TYPE_INT32;
			field.int32_value = 0;
			is_force_buy = (int)0;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto11401602> (typeof(Proto11401602).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			// Each index here must match the one Deserialize reads from, or values swap fields:
			// writing buy_amount to slot 3 would return it as pay_type.
			m_field_list [0].int32_value = shop_type;
			m_field_list [1].int32_value = item_id;
			m_field_list [2].int32_value = buy_amount;
			m_field_list [3].int32_value = pay_type;
			m_field_list [4].int32_value = is_force_buy;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			shop_type = field.int32_value;
			field = m_field_list [1];
			item_id = field.int32_value;
			field = m_field_list [2];
			buy_amount = field.int32_value;
			field = m_field_list [3];
			pay_type = field.int32_value;
			field = m_field_list [4];
			is_force_buy = field.int32_value;
		}

		public int shop_type;
		public int item_id;
		public int buy_amount;
		public int pay_type;
		public int is_force_buy;
	}
}
