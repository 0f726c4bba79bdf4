/*
 * Carries one nested ProtoEscortMapItem in slot 0, typed STRUCT. The item comes from ProtoFactory
 * when the object is built and is reset rather than recreated on reuse. Deserialize disposes the
 * current item and takes the one unserialize_stream left in the slot.
 */
using System;
using System.Net.Sockets;

namespace Proto
{
	public class Proto50400325 : ProtoMessage, IDisposable, IObjectInPool
	{

		public ProtoEscortMapItem escort_info = ProtoFactory.Instance().create_instance("ProtoEscortMapItem") as ProtoEscortMapItem;

		public Proto50400325()
		{
			this.m_field_size = 1;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			var field = this.m_field_list[0];
			field.field_type = (uint)eProtoFieldType.STRUCT;
			field.field_type_name = "ProtoEscortMapItem";
			if (this.escort_info != null)
			{
				this.escort_info.reset();
			}
			else
			{
				// Runs only when escort_info is null, as after a Deserialize whose slot held no
				// ProtoEscortMapItem.
				this.escort_info = ProtoFactory.Instance().create_instance("ProtoEscortMapItem") as ProtoEscortMapItem;
			}
			field.object_value = this.escort_info;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance<Proto50400325>("Proto50400325", this);
		}

		public override void Serialize(
				ProtoWriterStream stream)
		{
			this.m_field_list[0].object_value = this.escort_info;
			this.serialize_stream(stream);
		}

		public override void Deserialize(
				ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField field = null;
			field = (ProtoField)this.m_field_list[0];
			if (this.escort_info != null)
			{
				this.escort_info.Dispose();
			}
			this.escort_info = field.object_value as ProtoEscortMapItem;
			// Clearing the slot leaves escort_info holding the item; the next reset binds it to
			// the slot again.
			field.object_value = null;
		}
	};
}
