/*
 * Defines a pooled message of three int32 fields mapped to slots 0 to 2 of the ProtoMessage field
 * list. Serialize copies them in, and Deserialize copies them out after a reset.
 */
using System;

namespace Proto
{
	public class ProtoMonster  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int sort;
		/// <summary> 剩余数量</summary>
		public int left_amount;
		/// <summary> 总数量</summary>
		public int total_amount;
		public ProtoMonster()
		{
			m_field_size =3;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 1;
			field0.int32_value = 0;
			sort =0;
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			left_amount =0;
		
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			total_amount =0;
		
		}
		public void Dispose()
		{
			// This hands the instance to the factory pool under the key ProtoMonster instead of
			// freeing it, so a holder should drop its reference after calling it.
			ProtoFactory.Instance().recycle_instance("ProtoMonster",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = sort;
			m_field_list[1].int32_value = left_amount;
			m_field_list[2].int32_value = total_amount;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			sort= field.int32_value;
			field=m_field_list[1];
			left_amount= field.int32_value;
			field=m_field_list[2];
			total_amount= field.int32_value;
		}
	}
}
