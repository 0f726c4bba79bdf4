/*
 * Message holding one list of ProtoTaskInfo, task_list, in slot 0. reset disposes and clears the
 * held tasks and re-links or empties the slot's list. Serialize points the slot at task_list.
 * Deserialize moves the elements of the slot's list into task_list and then detaches the slot.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
public class Proto51400325 : ProtoMessage , IDisposable,IObjectInPool
{
public List<ProtoTaskInfo> task_list = new List<ProtoTaskInfo>();
public Proto51400325()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 108;
field.field_type_name = "ProtoTaskInfo";
if (task_list != null && task_list.Count> 0)
{
for (int i = 0; i < task_list.Count; i++)
{
task_list[i].Dispose();
}
task_list.Clear();
}
if (field.object_value == null)
{
field.object_value = task_list;
}
else
{
(field.object_value as System.Collections.IList).Clear();
}
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto51400325>("Proto51400325",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].object_value = task_list;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
System.Collections.IList list = null;
field = m_field_list[0];
list = field.object_value as System.Collections.IList;
field.object_value = null;
if (list != null)
{
for (int i = 0; i < list.Count; i++)
{
// An element that is not a ProtoTaskInfo is added as null by the as cast.
task_list.Add(list[i] as ProtoTaskInfo);
}
list.Clear();
}
}
}
}
