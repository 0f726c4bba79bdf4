/*
 * Carries two 64-bit ids, an int32 skill_id and a nested ProtoCoord, locate, in four slots. Slot 3
 * is a message slot that points at locate. Serialize refreshes that pointer and copies the scalar
 * values. Deserialize resets, runs unserialize_stream, disposes the old locate and adopts the
 * ProtoCoord found in slot 3.
 */
using System;

namespace Proto
{
	public class Proto80400209 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public long mover_id;
		public long attackor_id;
		public int skill_id;
		/// <summary>
		/// It is built through ProtoFactory at construction, before the constructor body runs
		/// reset.
		/// </summary>
		public ProtoCoord locate = (ProtoCoord)ProtoFactory.Instance().create_instance("ProtoCoord");

        public Proto80400209()
		{            
			m_field_size = 4;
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
			field.field_type = ProtoFieldType.INT64;
			field.int64_value = 0L;
			attackor_id = 0L;

			field = m_field_list[2];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			skill_id = 0;

			field = m_field_list[3];
			field.field_type = ProtoFieldType.MSG;
			field.field_type_name = "ProtoCoord";
			// The existing ProtoCoord is reused by resetting it. A null one, left by Deserialize
			// when slot 3 was empty, is replaced with a new factory instance.
			if (locate != null)
			{
				locate.reset();
			}
			else
			{
				locate = (ProtoCoord)ProtoFactory.Instance().create_instance("ProtoCoord");
			}
			field.object_value = locate;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80400209>("Proto80400209", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = mover_id;
			m_field_list[1].int64_value = attackor_id;
			m_field_list[2].int32_value = skill_id;
			m_field_list[3].object_value = locate;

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
			attackor_id = field.int64_value;

			field = m_field_list[2];
			skill_id = field.int32_value;

			field = m_field_list[3];
			if (locate != null)
			{
				locate.Dispose();
			}
			// The cast throws if slot 3 holds something other than a ProtoCoord, and a null slot
			// leaves locate null.
			locate = (ProtoCoord)field.object_value;
			field.object_value = null;

		}

	}

}
