/*
 * Three pooled messages: Proto80100401 carries a nested ProtoTeamer and an int32 fb_id,
 * Proto80100402 a nested ProtoTeamer alone, and Proto80100403 fb_id alone. Each nested child is
 * made by ProtoFactory with its message, reset in place by reset, and on Deserialize disposed and
 * replaced by the decoded object.
 */
using System;
namespace Proto
{
	public class Proto80100401:ProtoMessage,IDisposable, IObjectInPool
	{
		/// <summary>
		/// Deserialize disposes this child and takes the decoded one in its place, so keep no
		/// reference to it across a Deserialize call.
		/// </summary>
		public ProtoTeamer invitor = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;
		public int fb_id;
		public Proto80100401()
		{
			m_field_size = 2;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoTeamer";
			// A null invitor, left when slot 0 held no ProtoTeamer after a decode, is the only
			// case that makes a new factory instance.
			if(invitor != null)
			{
				invitor.reset();
			}
			else
			{
				invitor = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;
			}
			field.object_value = this.invitor;
			field = m_field_list[1];
			field.field_type = 1;
			field.int32_value = 0;
			fb_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80100401", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = invitor;
			m_field_list[1].int32_value = fb_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			if(invitor != null)
			{
				invitor.Dispose();
			}
			// Nulling slot 0 after the swap leaves invitor as the reference this message keeps;
			// Serialize binds it again before writing.
			invitor = field.object_value as ProtoTeamer;
			field.object_value = null;
			field = m_field_list[1];
			fb_id = field.int32_value;
		}
	}
	public class Proto80100402:ProtoMessage,IDisposable, IObjectInPool
	{
		public ProtoTeamer applicant = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;
		public Proto80100402()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 8;
			field.field_type_name = "ProtoTeamer";
			if(applicant != null)
			{
				applicant.reset();
			}
			else
			{
				applicant = ProtoFactory.Instance().create_instance("ProtoTeamer") as ProtoTeamer;
			}
			field.object_value = this.applicant;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80100402", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].object_value = applicant;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			// Same swap as Proto80100401: the old applicant goes back to the factory, the decoded
			// one is taken and the slot cleared.
			if(applicant != null)
			{
				applicant.Dispose();
			}
			applicant = field.object_value as ProtoTeamer;
			field.object_value = null;
		}
	}
	/// <summary>
	/// Only an int32 fb_id in slot 0, tagged 1.
	/// </summary>
	public class Proto80100403:ProtoMessage,IDisposable, IObjectInPool
	{
		public int fb_id;
		public Proto80100403()
		{
			m_field_size = 1;
			init_fields();
			reset();
		}
		public void reset()
		{
			ProtoField field = m_field_list[0];
			field.field_type = 1;
			field.int32_value = 0;
			fb_id = 0;
		}
		public void Dispose()
		{
			ProtoFactory.Instance().recycle_instance("Proto80100403", this);
		}
		public override void Serialize(ProtoWriterStream stream)
		{
			m_field_list[0].int32_value = fb_id;
			serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			reset();
			unserialize_stream(stream);
			ProtoField field = null;
			field = m_field_list[0];
			fb_id = field.int32_value;
		}
	}
}
