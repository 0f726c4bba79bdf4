/*
 * Packs one 64-bit value and two 32-bit values into a pooled message. Serialize copies the public
 * fields into the three m_field_list slots and then calls serialize_stream. Deserialize does the
 * reverse: it resets, lets unserialize_stream fill the slots, then copies them back. The
 * constructor sets the slot count, calls init_fields and then reset, in that order, because reset
 * indexes slots 0 to 2.
 */
using System;

namespace Proto
{
public class Proto11400520: ProtoMessage, IDisposable, IObjectInPool
{
	public long 	beast_id;
	public int 		soul_type;
	public int 		auto_buy;
	public Proto11400520()
	{
		m_field_size = 3;
		init_fields();
		reset();
	}

	public void reset()
	{
		var field_info = m_field_list[0];
		// Slot 0 is typed 2 and read through int64_value to match the long beast_id, while slots 1
		// and 2 are typed 1 and use int32_value.
		field_info.field_type = 2;
		field_info.int64_value = 0;
		beast_id = 0;
		field_info = m_field_list[1];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		soul_type = 0;
		field_info = m_field_list[2];
		field_info.field_type = 1;
		field_info.int32_value = 0;
		auto_buy = 0;
	}
	
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance<Proto11400520>("Proto11400520", this);
	}

	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = beast_id;
		m_field_list[1].int32_value = soul_type;
		m_field_list[2].int32_value = auto_buy;
		serialize_stream(stream);
	}

	public override void Deserialize(ProtoReaderStream stream)
	{
		// Resetting first means any slot the stream leaves untouched comes back as 0 rather than
		// keeping the previous message's value.
		reset();
		unserialize_stream(stream);
		ProtoField field_info = null;
		field_info = m_field_list[0];
		beast_id = field_info.int64_value;
		field_info = m_field_list[1];
		soul_type = field_info.int32_value;
		field_info = m_field_list[2];
		auto_buy = field_info.int32_value;
	}

}
}
