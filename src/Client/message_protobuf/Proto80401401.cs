/*
 * Holds three int32 values and a list of ProtoMonster in four pooled slots. monster_list is
 * declared first but lives in slot 2, between left_tick in slot 1 and show_transfer in slot 3.
 * Serialize points each slot at its field before writing. Deserialize resets, reads the stream,
 * copies the ints back and moves the decoded monsters into monster_list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
namespace Proto
{
	public class Proto80401401 : ProtoMessage, IDisposable, IObjectInPool
	{
		public List<ProtoMonster> monster_list = new List<ProtoMonster>();
		public int scene_id;
		public int left_tick;
		public int show_transfer;
		public Proto80401401()
		{
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.scene_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.left_tick = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 108u;
			protoField.field_type_name = "ProtoMonster";
			// Every monster is disposed before the list is cleared, so a reset with five entries
			// makes five Dispose calls.
			if (this.monster_list != null && this.monster_list.Count > 0)
			{
				for (int i = 0; i < this.monster_list.Count; i++)
				{
					this.monster_list[i].Dispose();
				}
				this.monster_list.Clear();
			}
			// A null slot is rebound to monster_list; otherwise the list it holds is cleared. The
			// if/else then falls through to reset slot 3.
			if (protoField.object_value == null)
			{
				protoField.object_value = this.monster_list;
			}
			else
			{
				IList previousList = protoField.object_value as IList;
				previousList.Clear();
			}
			protoField = this.m_field_list[3];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.show_transfer = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto80401401>("Proto80401401", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.scene_id;
			this.m_field_list[1].int32_value = this.left_tick;
			this.m_field_list[2].object_value = this.monster_list;
			this.m_field_list[3].int32_value = this.show_transfer;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			IList list = null;
			protoField = this.m_field_list[0];
			this.scene_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.left_tick = protoField.int32_value;
			protoField = this.m_field_list[2];
			list = (protoField.object_value as IList);
			// Clearing the slot makes the next reset bind it to monster_list again. The source
			// list is emptied after its monsters are copied across.
			protoField.object_value = null;
			if (list != null)
			{
				for (int i = 0; i < list.Count; i++)
				{
					this.monster_list.Add(list[i] as ProtoMonster);
				}
				list.Clear();
			}
			protoField = this.m_field_list[3];
			this.show_transfer = protoField.int32_value;
		}
	}
}
