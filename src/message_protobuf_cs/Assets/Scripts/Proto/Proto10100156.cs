/*
 * Holds a 64-bit role_id and a 32-bit op_type in a two-slot field list. Serialize copies both
 * public fields into slots 0 and 1 and then writes; Deserialize resets, reads the stream, then
 * copies the slots back into the fields. Dispose passes the instance to ProtoFactory's
 * recycle_instance under the class name.
 */
using System;

namespace Proto
{
public class Proto10100156 : ProtoMessage, IDisposable, IObjectInPool
{
	public long role_id;
	public int op_type;
	public Proto10100156()
	{
		m_field_size = 2;
		init_fields();
		reset();
	}
	public void reset()
	{
		ProtoField pfield = m_field_list[0];
		pfield.field_type = ProtoMessage.TYPE_INT64;
		pfield.int64_value = 0;
		role_id = 0;
		pfield = m_field_list[1];
		pfield.field_type = ProtoMessage.TYPE_INT32;
		pfield.int32_value = 0;
		op_type = 0;
	}
	public void Dispose()
	{
		ProtoFactory.Instance().recycle_instance("Proto10100156", this);
	}
	public override void Serialize(ProtoWriterStream stream)
	{
		m_field_list[0].int64_value = role_id;
		m_field_list[1].int32_value = op_type;
		serialize_stream(stream);
	}
	public override void Deserialize(ProtoReaderStream stream)
	{
		reset();
		unserialize_stream(stream);
		ProtoField pfield = null;
		pfield = m_field_list[0];
		role_id = pfield.int64_value;
		pfield = m_field_list[1];
		op_type = pfield.int32_value;
	}
} // end of class Proto10100156
} // end of cs
