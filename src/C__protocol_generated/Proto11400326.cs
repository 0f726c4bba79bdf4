/*
 * Single-int message holding task_id in slot 0. Serialize copies task_id into the slot before
 * writing, and Deserialize resets it to 0 before reading it back.
 */
using System;
namespace Proto
{
public class Proto11400326 : ProtoMessage , IDisposable,IObjectInPool
{
public int  task_id=new int ();
public Proto11400326()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0;
task_id=0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto11400326>("Proto11400326",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = task_id;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
// This reset makes a pooled instance drop its last task_id before the stream is read.
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
task_id = field.int32_value;
}
}
}
