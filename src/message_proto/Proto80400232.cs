/*
 * Carries only a list of ProtoItem messages in slot 0, whose object_value holds a list reference
 * rather than a number. Serialize binds item_list to it. Deserialize takes the list
 * unserialize_stream left there, copies its elements into item_list, empties it and sets the slot
 * to null.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;

namespace Proto
{
	public class Proto80400232 : ProtoMessage, IDisposable, IObjectInPool
	{

		public List<ProtoItem> item_list = new List<ProtoItem>();

		public Proto80400232()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.MESSAGE;
			field.field_type_name = "ProtoItem";
			// Disposes the old items first, so ProtoItem references taken from item_list are stale
			// after reset or Deserialize.
			if (this.item_list != null && this.item_list.Count > 0)
			{
				for (int i = 0; i < this.item_list.Count; i++)
				{
					this.item_list[i].Dispose();
				}
				this.item_list.Clear();
			}
			if (field.object_value == null)
			{
				field.object_value = this.item_list;
			}
			else
			{
				var list = (field.object_value as System.Collections.IList);
				list.Clear();
			}
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80400232>("Proto80400232", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.item_list;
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
					// A non-ProtoItem element becomes a null entry because of the as cast.
					this.item_list.Add(wlist[i] as ProtoItem);
				}
				wlist.Clear();
			}
		}
	};
}
