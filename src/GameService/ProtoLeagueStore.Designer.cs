using System;
namespace Proto
{
	public class ProtoLeagueStoreApply : ProtoMessage, IDisposable, IObjectInPool
	{
		public string role_name = "";
		public int role_level;
		public int contri;
		public int item_id;
		public int item_num;
		public long apply_id;
		public ProtoItem item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
		public	ProtoLeagueStoreApply ()
		{
			this.m_field_size = 7;
			this.init_fields ();
			this.reset ();
		}
		public	void reset ()
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.field_type = 7;
			field_0.string_value = "";
			this.role_name = "";
			ProtoField field_1 = this.m_field_list[1];
			field_1.field_type = 1;
			field_1.int32_value = 0;
			this.role_level = 0;
			ProtoField field_2 = this.m_field_list[2];
			field_2.field_type = 1;
			field_2.int32_value = 0;
			this.contri = 0;
			ProtoField field_3 = this.m_field_list[3];
			field_3.field_type = 1;
			field_3.int32_value = 0;
			this.item_id = 0;
			ProtoField field_4 = this.m_field_list[4];
			field_4.field_type = 1;
			field_4.int32_value = 0;
			this.item_num = 0;
			ProtoField field_5 = this.m_field_list[5];
			field_5.field_type = 2;
			field_5.int64_value = 0;
			this.apply_id = 0;
			ProtoField field_6 = this.m_field_list[6];
			field_6.field_type = 8;
			field_6.field_type_name = "ProtoItem";
			if (this.item != null)
			{
				this.item.reset();
			}
			else
			{
				this.item = ProtoFactory.Instance().create_instance("ProtoItem") as ProtoItem;
			}
			field_6.object_value = this.item;
		}
		public	void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<ProtoLeagueStoreApply>("ProtoLeagueStoreApply", this);
		}
		public override void Serialize (ProtoWriterStream stream)
		{
			ProtoField field_0 = this.m_field_list[0];
			field_0.string_value = this.role_name;
			ProtoField field_1 = this.m_field_list[1];
			field_1.int32_value = this.role_level;
			ProtoField field_2 = this.m_field_list[2];
			field_2.int32_value = this.contri;
			ProtoField field_3 = this.m_field_list[3];
			field_3.int32_value = this.item_id;
			ProtoField field_4 = this.m_field_list[4];
			field_4.int32_value = this.item_num;
			ProtoField field_5 = this.m_field_list[5];
			field_5.int64_value = this.apply_id;
			ProtoField field_6 = this.m_field_list[6];
			field_6.object_value = this.item;
			this.serialize_stream (stream);
		}
		public override void Deserialize (ProtoReaderStream stream)
		{
			this.reset ();
			this.unserialize_stream (stream);
			ProtoField field_0 = null;
			field_0 = this.m_field_list[0];
			this.role_name = field_0.string_value;
			field_0 = this.m_field_list[1];
			this.role_level = field_0.int32_value;
			field_0 = this.m_field_list[2];
			this.contri = field_0.int32_value;
			field_0 = this.m_field_list[3];
			this.item_id = field_0.int32_value;
			field_0 = this.m_field_list[4];
			this.item_num = field_0.int32_value;
			field_0 = this.m_field_list[5];
			this.apply_id = field_0.int64_value;
			field_0 = this.m_field_list[6];
			if (this.item != null)
			{
				this.item.Dispose();
			}
			this.item = field_0.object_value as ProtoItem;
			field_0.object_value = null;
		}
	}
}
