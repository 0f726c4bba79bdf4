/*
 * Carries one 32-bit oper_type in slot 0 of the field list. Serialize copies it into the slot
 * before writing, and Deserialize resets, reads, then copies it back. Dispose hands the instance
 * to ProtoFactory's recycle_instance keyed by "Proto10100410".
 */
using System;

namespace Proto
{
public class Proto10100410 : ProtoMessage, IDisposable, IObjectInPool
{
	public int oper_type;
	public Proto10100410()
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
		oper_type = 0;
	}
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10100410", this);
	}
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int32_value = oper_type;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = m_field_list[0];
		oper_type = pfield.int32_value;
	}
} // end of class Proto10100410
} // end of cs
