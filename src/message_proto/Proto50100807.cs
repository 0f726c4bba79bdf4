/*
 * Carries a page of ProtoLeagueStoreApplyHis messages in slot 0 and 32-bit page_index and
 * total_page values in slots 1 and 2. reset disposes the old entries and leaves the slot pointing
 * at a list. Serialize binds apply_his to the slot. Deserialize resets, reads, then moves the
 * elements from the slot's list into apply_his and unbinds the slot.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Proto
{
	public class Proto50100807 : ProtoMessage, IDisposable, IObjectInPool
	{

		public List<ProtoLeagueStoreApplyHis> apply_his = new List<ProtoLeagueStoreApplyHis>();
		public int page_index;
		public int total_page;

		public Proto50100807()
		{
			this.m_field_size = 3;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.MESSAGE;
			field.field_type_name = "ProtoLeagueStoreApplyHis";
			// Both the null check and the Count check skip the dispose loop when there is nothing
			// to release.
			if (this.apply_his != null && this.apply_his.Count > 0)
			{
				for (int i = 0; i < this.apply_his.Count; i++)
				{
					this.apply_his[i].Dispose();
				}
				this.apply_his.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.apply_his;
			}
			else
			{
				var list = (field.object_value as System.Collections.IList);
				list.Clear();
			}
			field = this.m_field_list[1];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.page_index = 0;
			field = this.m_field_list[2];
			field.field_type = (uint)eProtoFieldType.INT32;
			field.int32_value = 0;
			this.total_page = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100807>("Proto50100807", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			// Deserialize leaves this slot null, so Serialize rebinds apply_his each time instead
			// of relying on reset.
			this.m_field_list[0].object_value = this.apply_his;
			this.m_field_list[1].int32_value = this.page_index;
			this.m_field_list[2].int32_value = this.total_page;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			System.Collections.IList wlist = null;
			field = (ProtoField)this.m_field_list[0];
			wlist = field.object_value as System.Collections.IList;
			field.object_value = null;
			if (wlist != null)
			{
				for (int i = 0; i < wlist.Count; i++)
				{
					// Elements whose type is not ProtoLeagueStoreApplyHis become null entries
					// through the as cast.
					this.apply_his.Add(wlist[i] as ProtoLeagueStoreApplyHis);
				}
				wlist.Clear();
			}
			field = (ProtoField)this.m_field_list[1];
			this.page_index = (int)field.int32_value;
			field = (ProtoField)this.m_field_list[2];
			this.total_page = (int)field.int32_value;
		}
	};
}
