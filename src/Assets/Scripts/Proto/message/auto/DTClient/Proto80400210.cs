/*
 * Carries a 64-bit mover_id in slot 0 and a nested ProtoCoord, location, in message slot 1.
 * Serialize copies mover_id and points slot 1 at location before calling serialize_stream.
 * Deserialize resets, runs unserialize_stream, disposes the previous location and takes the
 * decoded ProtoCoord from slot 1.
 */
using System;

namespace Proto
{
	public class Proto80400210 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long mover_id;
		public ProtoCoord location = (ProtoCoord)ProtoFactory.Instance().create_instance("ProtoCoord");

        public Proto80400210()
		{            
			m_field_size = 2;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.INT64;
			field.int64_value = 0L;
			mover_id = 0L;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.MSG;
			field.field_type_name = "ProtoCoord";
			if (location != null)
			{
				location.reset();
			}
			else
			{
				location = (ProtoCoord)ProtoFactory.Instance().create_instance("ProtoCoord");
			}
			field.object_value = location;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80400210>("Proto80400210", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = mover_id;
			m_field_list[1].object_value = location;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			mover_id = field.int64_value;

			field = m_field_list[1];
			// The old location is disposed before it is replaced, and slot 1 is then cleared so
			// that the next reset points it at whatever location holds.
			if (location != null)
			{
				location.Dispose();
			}
			location = (ProtoCoord)field.object_value;
			field.object_value = null;

		}

	}

}
