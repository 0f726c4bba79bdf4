/*
 * Holds seven values for one chapter and moves them between public fields and seven ProtoField
 * slots of the base message. The slots follow declaration order, not value type, so the 64-bit
 * first_id lands in slot 3 and the string first_name in slot 4, between 32-bit slots. reset zeroes
 * both sides, Serialize copies fields to slots before writing, and Deserialize copies slots to
 * fields after reset and reading.
 */
using System;

namespace Proto
{
	public class ProtoScriptChapter : ProtoMessage, IDisposable, IObjectInPool
	{
		public int chapter;
		public int is_passed;
		public int start_level;
		public long first_id;
		public string first_name = "";
		public int is_started;
		public int best_tick;

		public ProtoScriptChapter()
		{
			m_field_size = 7;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			chapter = 0;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			is_passed = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			start_level = 0;
			field = m_field_list[3];
			field.field_type = 2;
			field.int64_value = 0;
			first_id = 0;
			field = m_field_list[4];
			field.field_type = 7;
			field.string_value = "";
			first_name = "";
			field = m_field_list[5];
			field.field_type = 1;
			field.int32_value = 0;
			is_started = 0;
			field = m_field_list[6];
			field.field_type = 1;
			field.int32_value = 0;
			best_tick = 0;
		}

		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoScriptChapter", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = chapter;
			m_field_list[1].int32_value = is_passed;
			m_field_list[2].int32_value = start_level;
			// Each assignment must use the value member reset prepared for that slot, for example
			// int64_value for slot 3 and string_value for slot 4.
			m_field_list[3].int64_value = first_id;
			m_field_list[4].string_value = first_name;
			m_field_list[5].int32_value = is_started;
			m_field_list[6].int32_value = best_tick;

			serialize_stream(stream);
		}

		override public void Deserialize(ProtoReaderStream stream)
		{
			// Cleared first so fields absent from the stream decode as 0 or empty.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			chapter = field.int32_value;
			field = m_field_list[1];
			is_passed = field.int32_value;
			field = m_field_list[2];
			start_level = field.int32_value;
			field = m_field_list[3];
			first_id = field.int64_value;
			field = m_field_list[4];
			first_name = field.string_value;
			field = m_field_list[5];
			is_started = field.int32_value;
			field = m_field_list[6];
			best_tick = field.int32_value;

		}
	}
}
