/*
 * Four int32 values, item_des_id, result, cost_money and cost_item, travel through slots 0 to 3 of
 * a pooled message. Serialize copies the fields into the slots and then writes. Deserialize zeroes
 * everything, reads the stream, and copies the slots back in the same index order.
 */
using System;
namespace Proto
{
	public class Proto51400616 : ProtoMessage, IDisposable, IObjectInPool
	{
		public int item_des_id;
		public int result;
		public int cost_money;
		public int cost_item;
		public Proto51400616()
		{
			this.m_field_size = 4;
			this.init_fields();
			this.reset();
		}

		public void reset()
		{
			// Each slot is marked type 1u, the type every int32_value slot in these messages uses,
			// and its value and matching field are set to 0.
			ProtoField protoField = this.m_field_list[0];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.item_des_id = 0;
			protoField = this.m_field_list[1];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.result = 0;
			protoField = this.m_field_list[2];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.cost_money = 0;
			protoField = this.m_field_list[3];
			protoField.field_type = 1u;
			protoField.int32_value = 0;
			this.cost_item = 0;
		}
		public void Dispose()
		{
			// Returns this instance to the factory pool rather than destroying it.
			ProtoFactory.Instance().recycle_instance<Proto51400616>("Proto51400616", this);
		}

		public override void Serialize(ProtoWriterStream stream)
		{
			this.m_field_list[0].int32_value = this.item_des_id;
			this.m_field_list[1].int32_value = this.result;
			this.m_field_list[2].int32_value = this.cost_money;
			this.m_field_list[3].int32_value = this.cost_item;
			this.serialize_stream(stream);
		}

		public override void Deserialize(ProtoReaderStream stream)
		{
			this.reset();
			this.unserialize_stream(stream);
			ProtoField protoField = null;
			protoField = this.m_field_list[0];
			this.item_des_id = protoField.int32_value;
			protoField = this.m_field_list[1];
			this.result = protoField.int32_value;
			protoField = this.m_field_list[2];
			this.cost_money = protoField.int32_value;
			protoField = this.m_field_list[3];
			this.cost_item = protoField.int32_value;
		}
	}
}
