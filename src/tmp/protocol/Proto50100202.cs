/*
 * Holds one int32, activity_id, in field slot 0. Serialize copies it into the slot before writing,
 * and Deserialize resets, reads and copies the slot back. Dispose passes the instance to
 * ProtoFactory.recycle_instance under its class name.
 */
using System;

namespace Proto
{
	/// <summary>
	/// Carries a single ProtoActivityInfo object in slot 0. reset reuses the held object or creates
	/// one through ProtoFactory. Serialize hands it to the slot before writing. Deserialize
	/// disposes the held object and adopts the one the slot ends up with. Dispose returns this
	/// instance through ProtoFactory.recycle_instance.
	/// </summary>
	public class Proto50100202 : ProtoMessage, IDisposable, IObjectInPool
	{
		public Proto50100202 ()
		{
			m_field_size = 1;
			init_fields ();
			reset ();
		}

		public void reset ()
		{
			ProtoField field = m_field_list [0];
			field.field_type = ProtoFieldType.FIELD_TYPE_OBJECT;
			field.field_type_name = "ProtoActivityInfo";
			// The field initializer runs before the constructor, so at construction activity_info
			// already exists and is reset rather than created again.
			if (activity_info != null) {
				activity_info.reset ();
			} else {
				activity_info = (ProtoFactory.Instance ().create_instance ("ProtoActivityInfo") as ProtoActivityInfo);
			}
			field.object_value = activity_info;
		}

		public new void Dispose ()
		{
			ProtoFactory.Instance().recycle_instance<Proto50100202> (typeof(Proto50100202).Name, this);
		}

		public override void Serialize (ProtoWriterStream stream)
		{
			m_field_list [0].object_value = activity_info;
			serialize_stream (stream);
		}

		public override void Deserialize (ProtoReaderStream stream)
		{
			reset ();
			unserialize_stream (stream); 
			ProtoField field = null;
			field = m_field_list [0];
			// The current object is disposed before being replaced by the slot's object, and the
			// slot is then nulled so that the next reset links activity_info back in.
			if (activity_info != null) {
				activity_info.Dispose ();
			}
			activity_info = field.object_value as ProtoActivityInfo;
			field.object_value = null;
		}

		public ProtoActivityInfo activity_info = (ProtoFactory.Instance ().create_instance ("ProtoActivityInfo") as ProtoActivityInfo);
	}
}
