/*
 * Carries one 32-bit war_index in slot 0. Serialize pushes the field into the slot before writing,
 * and Deserialize resets, reads, then pulls it back out. Dispose passes the instance to
 * ProtoFactory's recycle_instance under the class name string.
 */
using System;

namespace Proto
{
public class Proto10400316 : ProtoMessage, IDisposable, IObjectInPool
{
	public int war_index;
	public Proto10400316()
	{
		m_field_size = 1;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField pfield = m_field_list[0];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		war_index = 0;
	}
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10400316", this);
	}
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = war_index;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = m_field_list[0];
		war_index = pfield.int32_value;
	}
} // end of class Proto10400316
} // end of cs
