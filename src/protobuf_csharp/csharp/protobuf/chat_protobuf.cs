/*
 * Defines a chat record message whose public fields mirror seventeen ProtoField slots inherited
 * from ProtoMessage. Serialize copies each public field into its slot and then lets
 * serialize_stream write the slots. Deserialize first resets, lets unserialize_stream fill the
 * slots, then copies them back out. The nested flaunt_detail message belongs to this object: reset
 * reuses it, Deserialize disposes it before taking the decoded one, and Dispose hands this object
 * to ProtoFactory.
 */
using System;
using Proto;

namespace Proto
{
	public class ProtoChatInfo : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 channel;
		public Int32 type;
		public string name = "";
		public Int64 voice_id;
		public Int32 voice_len;
		public Int64 role_id;
		public Int32 sex;
		public Int32 vip;
		public Int32 team;
		public Int32 label;
		public Int32 time;
		public string content = "";
		public Int64 target_id;
		public ProtoFlaunt flaunt_detail = ProtoFactory.Instance().create_instance("ProtoFlaunt") as ProtoFlaunt;
		public Int32 career;
		public string server_prev = "";
		public Int32 server_id;
		/// <summary>
		/// m_field_size is set before init_fields is called, and reset runs last because it writes
		/// into slots 0 through 16 of m_field_list.
		/// </summary>
		public ProtoChatInfo()
		{
			this.m_field_size = 17;
			init_fields();
			this.reset();
		}
		/// <summary>
		/// Each slot gets its type code and a zero or empty value alongside the matching public
		/// field. Slot order is not declaration order: name, declared third, lives in slot 5, so
		/// any new field needs the same index in reset, Serialize and Deserialize.
		/// </summary>
		public void reset()
		{
			ProtoField f;
			f = m_field_list[0];
      f.field_type = 1;
			f.int32_value = 0;
			this.channel = 0;

			f = m_field_list[1];
      f.field_type = 1;
			f.int32_value = 0;
			this.type = 0;

			f = m_field_list[2];
      f.field_type = 2;
			f.int64_value = 0;
			this.voice_id = 0;

			f = m_field_list[3];
      f.field_type = 1;
			f.int32_value = 0;
			this.voice_len = 0;

			f = m_field_list[4];
      f.field_type = 2;
			f.int64_value = 0;
			this.role_id = 0;

			f = m_field_list[5];
      f.field_type = 7;
			f.string_value = "";
			this.name = "";

			f = m_field_list[6];
      f.field_type = 1;
			f.int32_value = 0;
			this.sex = 0;

			f = m_field_list[7];
      f.field_type = 1;
			f.int32_value = 0;
			this.vip = 0;

			f = m_field_list[8];
      f.field_type = 1;
			f.int32_value = 0;
			this.team = 0;

			f = m_field_list[9];
      f.field_type = 1;
			f.int32_value = 0;
			this.label = 0;

			f = m_field_list[10];
      f.field_type = 1;
			f.int32_value = 0;
			this.time = 0;

			f = m_field_list[11];
      f.field_type = 7;
			f.string_value = "";
			this.content = "";

			f = m_field_list[12];
      f.field_type = 2;
			f.int64_value = 0;
			this.target_id = 0;

			f = m_field_list[13];
      f.field_type = 8;
			f.field_type_name = "ProtoFlaunt";
			// The existing child is reset in place rather than replaced; a new one is taken from
			// ProtoFactory only when the field is null.
			if(this.flaunt_detail != null){ this.flaunt_detail.reset(); } else { this.flaunt_detail = ProtoFactory.Instance().create_instance("ProtoFlaunt") as ProtoFlaunt; }
			f.object_value = this.flaunt_detail;

			f = m_field_list[14];
      f.field_type = 1;
			f.int32_value = 0;
			this.career = 0;

			f = m_field_list[15];
      f.field_type = 7;
			f.string_value = "";
			this.server_prev = "";

			f = m_field_list[16];
      f.field_type = 1;
			f.int32_value = 0;
			this.server_id = 0;

		}
    public void Dispose()
    {
      // Parent messages call this on a child that a decode replaces, so nested instances go back
      // to ProtoFactory by this same path.
      ProtoFactory.Instance().recycle_instance<ProtoChatInfo>("ProtoChatInfo", this);
    }
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.channel;
			this.m_field_list[1].int32_value = this.type;
			this.m_field_list[2].int64_value = this.voice_id;
			this.m_field_list[3].int32_value = this.voice_len;
			this.m_field_list[4].int64_value = this.role_id;
			this.m_field_list[5].string_value = this.name;
			this.m_field_list[6].int32_value = this.sex;
			this.m_field_list[7].int32_value = this.vip;
			this.m_field_list[8].int32_value = this.team;
			this.m_field_list[9].int32_value = this.label;
			this.m_field_list[10].int32_value = this.time;
			this.m_field_list[11].string_value = this.content;
			this.m_field_list[12].int64_value = this.target_id;
			// The slot receives a reference to the live child instance, so serialize_stream sees
			// its current contents.
			this.m_field_list[13].object_value = this.flaunt_detail;
			this.m_field_list[14].int32_value = this.career;
			this.m_field_list[15].string_value = this.server_prev;
			this.m_field_list[16].int32_value = this.server_id;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting first means any slot the stream leaves untouched reads back as zero or an
			// empty string.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField f = null;
			f = m_field_list[0];
			this.channel = f.int32_value;
			f = m_field_list[1];
			this.type = f.int32_value;
			f = m_field_list[2];
			this.voice_id = f.int64_value;
			f = m_field_list[3];
			this.voice_len = f.int32_value;
			f = m_field_list[4];
			this.role_id = f.int64_value;
			f = m_field_list[5];
			this.name = f.string_value;
			f = m_field_list[6];
			this.sex = f.int32_value;
			f = m_field_list[7];
			this.vip = f.int32_value;
			f = m_field_list[8];
			this.team = f.int32_value;
			f = m_field_list[9];
			this.label = f.int32_value;
			f = m_field_list[10];
			this.time = f.int32_value;
			f = m_field_list[11];
			this.content = f.string_value;
			f = m_field_list[12];
			this.target_id = f.int64_value;
			f = m_field_list[13];
			// The current child goes back to the factory before the decoded one replaces it, and
			// the slot is then nulled so only this field refers to the decoded child.
			if(this.flaunt_detail != null ){(this.flaunt_detail as ProtoFlaunt).Dispose();};
			this.flaunt_detail = f.object_value as ProtoFlaunt;
			f.object_value = null;
			f = m_field_list[14];
			this.career = f.int32_value;
			f = m_field_list[15];
			this.server_prev = f.string_value;
			f = m_field_list[16];
			this.server_id = f.int32_value;
		}
	}
}
