/*
 * Defines a pooled message carrying two Int32 values, del_index and del_amount, in slots 0 and 1.
 * Serialize copies both into the slots before serialize_stream; Deserialize resets, decodes, and
 * copies them back, so a slot the stream leaves untouched reads as 0. Dispose hands the instance
 * to ProtoFactory's recycle_instance.
 */
using System;
using Proto;

namespace Proto
{
	public class ProtoDelItem : ProtoMessage, IDisposable, IObjectInPool
	{
		public Int32 del_index;
		public Int32 del_amount;
		public ProtoDelItem()
		{
			this.m_field_size = 2;
			init_fields();
			this.reset();
		}
		public void reset()
		{
			ProtoField f;
			f = m_field_list[0];
      f.field_type = 1;
			f.int32_value = 0;
			this.del_index = 0;

			f = m_field_list[1];
      f.field_type = 1;
			f.int32_value = 0;
			this.del_amount = 0;

		}
    public void Dispose()
    {
      ProtoFactory.Instance().recycle_instance<ProtoDelItem>("ProtoDelItem", this);
    }
		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.del_index;
			this.m_field_list[1].int32_value = this.del_amount;
			this.serialize_stream(stream);
		}
		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField f = null;
			f = m_field_list[0];
			this.del_index = f.int32_value;
			f = m_field_list[1];
			this.del_amount = f.int32_value;
		}
	}
}
