/*
 * Two-int message, gold_cost in slot 0 and pack_size in slot 1. Serialize copies the members into
 * the slots before writing, and Deserialize resets both to 0, reads the stream, then copies the
 * slots back into the members.
 */
using System;
namespace Proto
{
public class Proto51400103 : ProtoMessage , IDisposable,IObjectInPool
{
public int  gold_cost=new int ();
public int  pack_size=new int ();
public Proto51400103()
{
m_field_size = 2;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0;
gold_cost=0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0;
pack_size=0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto51400103>("Proto51400103",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = gold_cost;
m_field_list[1].int32_value = pack_size;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
gold_cost = field.int32_value;
field = m_field_list[1];
pack_size = field.int32_value;
}
}
}
