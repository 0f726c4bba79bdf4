/*
 * Carries wait_tick, safe_radius, a nested ProtoCoord safe_point, effect_sort and effect_id in
 * five slots, with the nested message at slot 2. Serialize copies the four ints and points slot 2
 * at safe_point. Deserialize resets, runs unserialize_stream, copies the ints back, disposes the
 * previous safe_point and adopts the ProtoCoord from slot 2.
 */
using System;

namespace Proto
{
	public class Proto80400907 : ProtoMessage, System.IDisposable, IObjectInPool
	{
		public int wait_tick;
		public int safe_radius;
		/// <summary>
		/// It is created through ProtoFactory at construction, so the first reset only has to reset
		/// it.
		/// </summary>
		public ProtoCoord safe_point = (ProtoCoord)ProtoFactory.Instance().create_instance("ProtoCoord");
		public int effect_sort;
		public int effect_id;

        public Proto80400907()
		{            
			m_field_size = 5;
			init_fields();
			reset();
		}

        public void reset()
		{
			ProtoField field = null;

			field = m_field_list[0];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			wait_tick = 0;

			field = m_field_list[1];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			safe_radius = 0;

			field = m_field_list[2];
			field.field_type = ProtoFieldType.MSG;
			field.field_type_name = "ProtoCoord";
			// A null safe_point, left by Deserialize when slot 2 held nothing, is replaced here
			// with a new factory instance before the slot is pointed at it.
			if (safe_point != null)
			{
				safe_point.reset();
			}
			else
			{
				safe_point = (ProtoCoord)ProtoFactory.Instance().create_instance("ProtoCoord");
			}
			field.object_value = safe_point;

			field = m_field_list[3];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			effect_sort = 0;

			field = m_field_list[4];
			field.field_type = ProtoFieldType.INT32;
			field.int32_value = 0;
			effect_id = 0;

		}

        public void Dispose()
        {
           ProtoFactory.Instance().recycle_instance<Proto80400907>("Proto80400907", this);
        }

        public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = wait_tick;
			m_field_list[1].int32_value = safe_radius;
			m_field_list[2].object_value = safe_point;
			m_field_list[3].int32_value = effect_sort;
			m_field_list[4].int32_value = effect_id;

			serialize_stream(stream);
		}

        public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			wait_tick = field.int32_value;

			field = m_field_list[1];
			safe_radius = field.int32_value;

			field = m_field_list[2];
			// The old safe_point is disposed before the decoded one replaces it, and slot 2 is
			// nulled so the next reset re-points it at safe_point.
			if (safe_point != null)
			{
				safe_point.Dispose();
			}
			safe_point = (ProtoCoord)field.object_value;
			field.object_value = null;

			field = m_field_list[3];
			effect_sort = field.int32_value;

			field = m_field_list[4];
			effect_id = field.int32_value;

		}

	}

}
