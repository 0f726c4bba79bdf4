/*
 * Carries two int values, pack_type in slot 0 and index in slot 1, as a pooled ProtoFactory
 * message. Serialize copies the members into the m_field_list slots and then writes them.
 * Deserialize clears everything with reset, fills the slots from the stream, and copies the slots
 * back into the members.
 */
using System;
namespace Proto
{
public class Proto11400107 : ProtoMessage , IDisposable,IObjectInPool
{
public int  pack_type=new int ();
public int  index=new int ();
public Proto11400107()
{
// reset indexes m_field_list[0] and [1], so the list built by init_fields must have at least two
// entries at this point.
m_field_size = 2;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0;
pack_type=0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0;
index=0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto11400107>("Proto11400107",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = pack_type;
m_field_list[1].int32_value = index;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
pack_type = field.int32_value;
field = m_field_list[1];
index = field.int32_value;
}
}
}
