/*
 * Two-int message, task_id in slot 0 and is_double in slot 1, pooled through ProtoFactory.
 * Serialize copies both members into their slots and writes them. Deserialize zeroes them with
 * reset, lets unserialize_stream fill the slots, then copies the slots back.
 */
using System;
namespace Proto
{
public class Proto11400328 : ProtoMessage , IDisposable,IObjectInPool
{
public int  task_id=new int ();
public int  is_double=new int ();
public Proto11400328()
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
task_id=0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0;
is_double=0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto11400328>("Proto11400328",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = task_id;
m_field_list[1].int32_value = is_double;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
task_id = field.int32_value;
field = m_field_list[1];
is_double = field.int32_value;
}
}
}
