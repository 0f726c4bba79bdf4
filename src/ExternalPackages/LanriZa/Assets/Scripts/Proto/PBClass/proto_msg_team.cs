/*
 * Defines a pooled message of eight fields, a string at slot 0, an int64 at slot 1 and six int32
 * values after it, mapped onto the indexed ProtoField slots of the ProtoMessage base. Serialize
 * copies the fields into the slots before writing, and Deserialize resets and reads before copying
 * them back. Dispose hands the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoTeamer  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public string role_name ="";
		public long role_id;
		public int role_level;
		public int role_force;
		public int role_career;
		public int role_sex;
		public int vip_type;
		public int online_flag;
		public ProtoTeamer()
		{
			// This must be eight so that init_fields builds the slots 0 to 7 that reset indexes.
			m_field_size =8;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			// Both the string slot and role_name are set to empty rather than null, so after a
			// reset Serialize has an empty string, not null, to copy into the slot.
			field0.field_type = 7;
			field0.string_value = "";
			role_name = "";
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 2;
			field1.int64_value = 0;
			role_id =0;
		
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			role_level =0;
		
			ProtoField field3 = m_field_list[3];
			field3.field_type = 1;
			field3.int32_value = 0;
			role_force =0;
		
			ProtoField field4 = m_field_list[4];
			field4.field_type = 1;
			field4.int32_value = 0;
			role_career =0;
		
			ProtoField field5 = m_field_list[5];
			field5.field_type = 1;
			field5.int32_value = 0;
			role_sex =0;
		
			ProtoField field6 = m_field_list[6];
			field6.field_type = 1;
			field6.int32_value = 0;
			vip_type =0;
		
			ProtoField field7 = m_field_list[7];
			field7.field_type = 1;
			field7.int32_value = 0;
			online_flag =0;
		
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoTeamer",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = role_name;
			m_field_list[1].int64_value = role_id;
			m_field_list[2].int32_value = role_level;
			m_field_list[3].int32_value = role_force;
			m_field_list[4].int32_value = role_career;
			m_field_list[5].int32_value = role_sex;
			m_field_list[6].int32_value = vip_type;
			m_field_list[7].int32_value = online_flag;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first clears any values left from a previous use of this pooled object.
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			role_name= field.string_value;
			field=m_field_list[1];
			role_id= field.int64_value;
			field=m_field_list[2];
			role_level= field.int32_value;
			field=m_field_list[3];
			role_force= field.int32_value;
			field=m_field_list[4];
			role_career= field.int32_value;
			field=m_field_list[5];
			role_sex= field.int32_value;
			field=m_field_list[6];
			vip_type= field.int32_value;
			field=m_field_list[7];
			online_flag= field.int32_value;
		}
	}
}
