/*
 * Carries one role entry (a 64-bit id, a name string and three 32-bit integers) through five
 * ProtoField slots in declaration order. The constructor sizes the slots and resets them.
 * Serialize copies fields into the slots before serialize_stream, Deserialize reverses that after
 * reset and unserialize_stream, and Dispose returns the object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoRpmRoleInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public long role_id;
		public string role_name = "";
		public int force;
		public int level;
		public int career;

		public ProtoRpmRoleInfo()
		{
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			role_id = 0;
			field = m_field_list[1];
			field.field_type = 7;
			// Both slot and field start as the empty string rather than null, matching the field's
			// declared initializer.
			field.string_value = "";
			role_name = "";
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			force = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			level = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			career = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoRpmRoleInfo", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = role_name;
			m_field_list[2].int32_value = force;
			m_field_list[3].int32_value = level;
			m_field_list[4].int32_value = career;

			serialize_stream(stream);
		}

		override public void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			role_id = field.int64_value;
			field = m_field_list[1];
			role_name = field.string_value;
			field = m_field_list[2];
			force = field.int32_value;
			field = m_field_list[3];
			level = field.int32_value;
			field = m_field_list[4];
			career = field.int32_value;

		}
	}
}
