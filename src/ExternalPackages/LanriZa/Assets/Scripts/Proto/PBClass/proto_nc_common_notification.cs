/*
 * Defines a pooled message with an int64 at slot 0, a string at slot 1 and an int32 at slot 2,
 * mapped onto the ProtoMessage slot list. Serialize copies the fields in before serialize_stream
 * runs, and Deserialize resets and reads before copying them out. Dispose recycles the object
 * through ProtoFactory.
 */
using System;

namespace Proto
{
	public class ProtoBrocastRole  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long role_id;
		public string role_name ="";
		/// <summary> 1,队长  0,队员</summary>
		public int team_state;
		public ProtoBrocastRole()
		{
			m_field_size =3;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 2;
			field0.int64_value = 0;
			role_id =0;
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 7;
			field1.string_value = "";
			role_name = "";
		
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			team_state =0;
		
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoBrocastRole",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = role_id;
			m_field_list[1].string_value = role_name;
			m_field_list[2].int32_value = team_state;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first makes team_state read as 0 when the stream leaves its slot unset.
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			role_id= field.int64_value;
			field=m_field_list[1];
			role_name= field.string_value;
			field=m_field_list[2];
			team_state= field.int32_value;
		}
	}
}
