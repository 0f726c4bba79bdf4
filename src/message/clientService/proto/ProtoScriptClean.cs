/*
 * Carries five 32-bit integers between public fields and five ProtoField slots, indexed 0 to 4 in
 * declaration order. reset sets each slot's type code and zero value together with its field.
 * Serialize copies the fields into the slots before serialize_stream, and Deserialize copies them
 * back after reset and unserialize_stream. Dispose gives the object back to the ProtoFactory pool
 * under its class name.
 */
using System;

namespace Proto
{
	public class ProtoScriptClean : ProtoMessage, IDisposable, IObjectInPool
	{
		public int script_sort;
		public int script_times;
		public int chapter_key;
		public int script_use_tick;
		public int protect_beast_index;

		public ProtoScriptClean()
		{
			// Set before init_fields and kept equal to the five slots that reset, Serialize and
			// Deserialize index.
			m_field_size = 5;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			script_sort = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			script_times = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			chapter_key = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			script_use_tick = 0;
			field = m_field_list[4];
			field.field_type = 1;
			field.int32_value = 0;
			protect_beast_index = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoScriptClean", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = script_sort;
			m_field_list[1].int32_value = script_times;
			m_field_list[2].int32_value = chapter_key;
			m_field_list[3].int32_value = script_use_tick;
			m_field_list[4].int32_value = protect_beast_index;

			serialize_stream(stream);
		}

		override public void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			script_sort = field.int32_value;
			field = m_field_list[1];
			script_times = field.int32_value;
			field = m_field_list[2];
			chapter_key = field.int32_value;
			field = m_field_list[3];
			script_use_tick = field.int32_value;
			field = m_field_list[4];
			protect_beast_index = field.int32_value;

		}
	}
}
