/*
 * Holds eight settings of three shapes, each in its own ProtoField slot: 32-bit integers, two
 * nested ProtoPairObj messages and one integer list. Scalars follow the plain copy path. The
 * nested objects and the list are passed by reference: reset reuses or creates them and points the
 * slots at them, Serialize lends them to the slots, and Deserialize swaps in the decoded objects
 * and detaches the slots. Both nested objects come from the ProtoFactory pool.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
	public class ProtoSysSetting : ProtoMessage, IDisposable, IObjectInPool
	{
		public int is_shock;
		/// <summary>
		/// Field initializers run before the constructor body, so music and sound_effect already
		/// exist when the constructor's reset runs and are reset there rather than created.
		/// </summary>
		public ProtoPairObj music = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		public ProtoPairObj sound_effect = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
		public int screen_type;
		public List<int> shield_type = new List<int>();
		public int turnoff_act_notify;
		public int auto_adjust_express;
		public int fluency_type;

		public ProtoSysSetting()
		{
			m_field_size = 8;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			is_shock = 0;
			field = m_field_list[1];
			field.field_type = 8;
			field.field_type_name = "ProtoPairObj";
			// The null branch covers music being null, as after a Deserialize whose slot held no
			// ProtoPairObj; otherwise the existing object is reset in place and reused.
			if (music == null) {
				music = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
			}
			else {
				music.reset();
			}
			field.object_value = music;
			field = m_field_list[2];
			field.field_type = 8;
			field.field_type_name = "ProtoPairObj";
			if (sound_effect == null) {
				sound_effect = ProtoFactory.Instance().create_instance("ProtoPairObj") as ProtoPairObj;
			}
			else {
				sound_effect.reset();
			}
			field.object_value = sound_effect;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			screen_type = 0;
			field = m_field_list[4];
			field.field_type = 101;
			shield_type.Clear();
			if (field.object_value == null) {
				field.object_value = shield_type;
			} else {
				(field.object_value as IList).Clear();
			}
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			turnoff_act_notify = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			auto_adjust_express = 0;
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			fluency_type = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoSysSetting", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = is_shock;
			m_field_list[1].object_value = music;
			m_field_list[2].object_value = sound_effect;
			m_field_list[3].int32_value = screen_type;
			m_field_list[4].object_value = shield_type;
			m_field_list[5].int32_value = turnoff_act_notify;
			m_field_list[6].int32_value = auto_adjust_express;
			m_field_list[7].int32_value = fluency_type;

			serialize_stream(stream);
		}

		override public void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			is_shock = field.int32_value;
			field = m_field_list[1];
			// The old music object goes back to the pool before the decoded one replaces it, so
			// any reference to it held elsewhere points at a recycled object; if the slot holds no
			// ProtoPairObj, music becomes null.
			if (music != null) {
				music.Dispose();
			}
			music = field.object_value as ProtoPairObj;
			field.object_value = null;
			field = m_field_list[2];
			if (sound_effect != null) {
				sound_effect.Dispose();
			}
			sound_effect = field.object_value as ProtoPairObj;
			field.object_value = null;
			field = m_field_list[3];
			screen_type = field.int32_value;
			field = m_field_list[4];
			// shield_type adopts the decoded list outright, and the slot is then detached so the
			// next reset re-links it.
			shield_type = field.object_value as List<int>;
			field.object_value = null;
			field = m_field_list[5];
			turnoff_act_notify = field.int32_value;
			field = m_field_list[6];
			auto_adjust_express = field.int32_value;
			field = m_field_list[7];
			fluency_type = field.int32_value;

		}
	}
}
