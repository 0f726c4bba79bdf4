/*
 * Carries one 32-bit novice_step in slot 0. Serialize copies it into the slot and then writes;
 * Deserialize resets to zero, reads, then copies the slot value back. Dispose gives the instance
 * to ProtoFactory's recycle_instance under "Proto10400906".
 */
using System;

namespace Proto
{
public class Proto10400906 : ProtoMessage, IDisposable, IObjectInPool
{
	public int novice_step;
	public Proto10400906()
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
		novice_step = 0;
	}
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10400906", this);
	}
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = novice_step;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = m_field_list[0];
		novice_step = pfield.int32_value;
	}
} // end of class Proto10400906
} // end of cs
