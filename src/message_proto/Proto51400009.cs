/*
 * Carries only a list of PActPanelInfo messages in slot 0. reset disposes the current entries and
 * binds or clears the slot's list, and Serialize binds act_list to the slot. Deserialize moves the
 * elements the stream put into the slot's list over to act_list before detaching the slot.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Proto
{
	public class Proto51400009 : ProtoMessage, IDisposable, IObjectInPool
	{

		public List<PActPanelInfo> act_list = new List<PActPanelInfo>();

		public Proto51400009()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.MESSAGE;
			field.field_type_name = "PActPanelInfo";
			if (this.act_list != null && this.act_list.Count > 0)
			{
				for (int i = 0; i < this.act_list.Count; i++)
				{
					this.act_list[i].Dispose();
				}
				this.act_list.Clear();
			}
			// The slot is null after Deserialize, so the first branch rebinds act_list; otherwise
			// the list already there is cleared.
			if (field.object_value == null)
			{
				field.object_value = this.act_list;
			}
			else
			{
				var list = (field.object_value as System.Collections.IList);
				list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto51400009>("Proto51400009", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.act_list;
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
					this.act_list.Add(wlist[i] as PActPanelInfo);
				}
				// Empties the source list so its elements are held by act_list and not also by the
				// slot's list.
				wlist.Clear();
			}
		}
	};
}
