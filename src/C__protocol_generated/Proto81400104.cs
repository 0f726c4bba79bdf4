/*
 * Message holding an int, cmd, in slot 0 and one nested ProtoTaskInfo in slot 1. reset resets the
 * nested object, or creates it from the factory if it is null, and links it to the slot.
 * Deserialize disposes the current one and keeps the object that unserialize_stream left in the
 * slot.
 */
using System;
namespace Proto
{
public class Proto81400104 : ProtoMessage , IDisposable,IObjectInPool
{
public int  cmd=new int ();
public ProtoTaskInfo  task_info= ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
public Proto81400104()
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
cmd=0;
field = m_field_list[1];
field.field_type = 8;
field.field_type_name = "ProtoTaskInfo";
if (task_info != null)
{
task_info.reset();
}
else
{
// This runs when Deserialize left task_info null because slot 1 held no ProtoTaskInfo.
task_info =  ProtoFactory.Instance().create_instance("ProtoTaskInfo") as ProtoTaskInfo;
}
field.object_value = task_info;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto81400104>("Proto81400104",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = cmd;
m_field_list[1].object_value = task_info;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
cmd = field.int32_value;
field = m_field_list[1];
// The old task_info is disposed before the reference is replaced, so the pooled object is handed
// back. The slot is then nulled, so only this member holds the new one.
if (task_info != null)
{
task_info.Dispose();
}
task_info = field.object_value as ProtoTaskInfo;
field.object_value = null;
}
}
}
