/*
 * Defines two flat pooled messages that copy their public fields to and from indexed ProtoField
 * slots owned by the ProtoMessage base. Each constructor sizes the slot list, builds it with
 * init_fields and then calls reset, which gives every slot its type code and a zero or empty
 * value. Serialize and Deserialize both depend on the slot index matching the order used in reset.
 * Dispose sends the instance back to the ProtoFactory pool by class name.
 */
using System;

namespace Proto
{
	public class ProtoSyncLeague  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		/// <summary> 团长的ID</summary>
		public long league_index;
		/// <summary> 团名</summary>
		public string league_name ="";
		public int league_level;
		public int force;
		public ProtoSyncLeague()
		{
			// There are four slots: an int64 at index 0, a string at 1, and int32 values at 2 and
			// 3. Adding a field means raising this count and extending reset, Serialize and
			// Deserialize together.
			m_field_size =4;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 2;
			field0.int64_value = 0;
			league_index =0;
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 7;
			field1.string_value = "";
			league_name = "";
		
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			league_level =0;
		
			ProtoField field3 = m_field_list[3];
			field3.field_type = 1;
			field3.int32_value = 0;
			force =0;
		
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoSyncLeague",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = league_index;
			m_field_list[1].string_value = league_name;
			m_field_list[2].int32_value = league_level;
			m_field_list[3].int32_value = force;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			league_index= field.int64_value;
			field=m_field_list[1];
			league_name= field.string_value;
			field=m_field_list[2];
			league_level= field.int32_value;
			field=m_field_list[3];
			force= field.int32_value;
		}
	}
	/// <summary> 
	/// 排行榜
	/// </summary>
	public class ProtoLeagueFighter  : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public string role_name ="";
		public int role_sex;
		public int role_level;
		public ProtoLeagueFighter()
		{
			// There are three slots. The string is at index 0 in this type, not at index 1 as in
			// ProtoSyncLeague.
			m_field_size =3;
			init_fields();
			reset();
		}
		public void reset()
		{
		
			ProtoField field0 = m_field_list[0];
			field0.field_type = 7;
			field0.string_value = "";
			role_name = "";
		
			ProtoField field1 = m_field_list[1];
			field1.field_type = 1;
			field1.int32_value = 0;
			role_sex =0;
		
			ProtoField field2 = m_field_list[2];
			field2.field_type = 1;
			field2.int32_value = 0;
			role_level =0;
		
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoLeagueFighter",this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].string_value = role_name;
			m_field_list[1].int32_value = role_sex;
			m_field_list[2].int32_value = role_level;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting before reading makes a reused pooled instance start from empty values.
			reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field=m_field_list[0];
			role_name= field.string_value;
			field=m_field_list[1];
			role_sex= field.int32_value;
			field=m_field_list[2];
			role_level= field.int32_value;
		}
	}
}
