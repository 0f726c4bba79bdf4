/*
 * Defines a pooled message of five Int32 values, index, value, final_value, cond_id and cond_type,
 * kept in ProtoField slots 0 to 4 in declaration order. The constructor sets the slot count and
 * builds the slots, then reset zeroes them. Serialize copies the fields in before
 * serialize_stream, and Deserialize resets, runs unserialize_stream and copies every slot back
 * out. Dispose hands the instance to ProtoFactory's recycle_instance.
 */
using System;
using Proto;

namespace Proto
{
	public class ProtoTaskCond : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 index;
		public Int32 value;
		public Int32 final_value;
		public Int32 cond_id;
		public Int32 cond_type;
		public ProtoTaskCond()
		{
			this.m_field_size = 5;
			init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField f;
			f = m_field_list[0];
      f.field_type = 1;
			f.int32_value = 0;
			this.index = 0;

			f = m_field_list[1];
      f.field_type = 1;
			f.int32_value = 0;
			this.value = 0;

			f = m_field_list[2];
      f.field_type = 1;
			f.int32_value = 0;
			this.final_value = 0;

			f = m_field_list[3];
      f.field_type = 1;
			f.int32_value = 0;
			this.cond_id = 0;

			f = m_field_list[4];
      f.field_type = 1;
			f.int32_value = 0;
			this.cond_type = 0;

		}
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoTaskCond>("ProtoTaskCond", this);
    }
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.index;
			this.m_field_list[1].int32_value = this.value;
			this.m_field_list[2].int32_value = this.final_value;
			this.m_field_list[3].int32_value = this.cond_id;
			this.m_field_list[4].int32_value = this.cond_type;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			// Resetting before decoding means each field is then reassigned from a zeroed or
			// decoded slot, so a pooled instance carries no earlier values into the result.
			this.reset();
			this.unserialize_stream(stream);
			ProtoField f = null;
			f = m_field_list[0];
			this.index = f.int32_value;
			f = m_field_list[1];
			this.value = f.int32_value;
			f = m_field_list[2];
			this.final_value = f.int32_value;
			f = m_field_list[3];
			this.cond_id = f.int32_value;
			f = m_field_list[4];
			this.cond_type = f.int32_value;
		}
	}
}
