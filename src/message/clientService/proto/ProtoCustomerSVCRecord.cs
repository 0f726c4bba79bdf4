/*
 * Carries one record of eight values (two 64-bit, three 32-bit and three strings) between public
 * fields and eight ProtoField slots of the ProtoMessage base, with slot index following
 * declaration order. Serialize copies the fields into the slots before serialize_stream.
 * Deserialize resets, runs unserialize_stream, then copies the slots back. Dispose returns the
 * object to the ProtoFactory pool.
 */
using System;

namespace Proto
{
	public class ProtoCustomerSVCRecord : ProtoMessage, IDisposable, IObjectInPool
	{
		public long record_id;
		public long send_tick;
		public int record_status;
		public int record_type;
		public string title = "";
		public string content = "";
		public string replay_content = "";
		public int last_evaluate;

		public ProtoCustomerSVCRecord()
		{
			// Set before init_fields and kept equal to the eight slots that reset, Serialize and
			// Deserialize index; adding a field means changing all four places.
			m_field_size = 8;
			init_fields();
			reset();
		}

		public void reset()
		{
			ProtoField field;
			field = m_field_list[0];
			field.field_type = 2;
			field.int64_value = 0;
			record_id = 0;
			field = m_field_list[1];
			field.field_type = 2;
			field.int64_value = 0;
			send_tick = 0;
			field = m_field_list[2];
			field.field_type = 1;
			field.int32_value = 0;
			record_status = 0;
			field = m_field_list[3];
			field.field_type = 1;
			field.int32_value = 0;
			record_type = 0;
			field = m_field_list[4];
			field.field_type = 7;
			field.string_value = "";
			title = "";
			field = m_field_list[5];
			field.field_type = 7;
			field.string_value = "";
			content = "";
			field = m_field_list[6];
			field.field_type = 7;
			field.string_value = "";
			replay_content = "";
			field = m_field_list[7];
			field.field_type = 1;
			field.int32_value = 0;
			last_evaluate = 0;
		}

		/// <summary>
		/// Returns this very instance to the pool; reset is not called here.
		/// </summary>
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("ProtoCustomerSVCRecord", this);
		}

		override public void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int64_value = record_id;
			m_field_list[1].int64_value = send_tick;
			m_field_list[2].int32_value = record_status;
			m_field_list[3].int32_value = record_type;
			m_field_list[4].string_value = title;
			m_field_list[5].string_value = content;
			m_field_list[6].string_value = replay_content;
			m_field_list[7].int32_value = last_evaluate;

			serialize_stream(stream);
		}

		override public void Deserialize(ProtoReaderStream stream)
		{
			// Clearing first means a slot the stream leaves unwritten reads back as 0 or an empty
			// string instead of an earlier value.
			reset();
			unserialize_stream(stream);

			ProtoField field = null;
			field = m_field_list[0];
			record_id = field.int64_value;
			field = m_field_list[1];
			send_tick = field.int64_value;
			field = m_field_list[2];
			record_status = field.int32_value;
			field = m_field_list[3];
			record_type = field.int32_value;
			field = m_field_list[4];
			title = field.string_value;
			field = m_field_list[5];
			content = field.string_value;
			field = m_field_list[6];
			replay_content = field.string_value;
			field = m_field_list[7];
			last_evaluate = field.int32_value;

		}
	}
}
