/*
 * Message with an int, force, in slot 0 and a list of ProtoItem, equip_list, in slot 1. reset
 * disposes any held items and re-attaches or empties the slot's list. Deserialize moves the items
 * read into the slot's list over into equip_list.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
public class Proto51400112 : ProtoMessage , IDisposable,IObjectInPool
{
public int  force=new int ();
public List<ProtoItem> equip_list = new List<ProtoItem>();
public Proto51400112()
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
force=0;
field = m_field_list[1];
field.field_type = 108;
field.field_type_name = "ProtoItem";
// Disposing each element before Clear hands the items from a previous use back, instead of only
// dropping the references.
if (equip_list != null && equip_list.Count> 0)
{
for (int i = 0; i < equip_list.Count; i++)
{
equip_list[i].Dispose();
}
equip_list.Clear();
}
if (field.object_value == null)
{
field.object_value = equip_list;
}
else
{
(field.object_value as System.Collections.IList).Clear();
}
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto51400112>("Proto51400112",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = force;
m_field_list[1].object_value = equip_list;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
System.Collections.IList list = null;
field = m_field_list[0];
force = field.int32_value;
field = m_field_list[1];
// The slot is detached and its list emptied after copying, so the deserialized items are held only
// by equip_list. A non-ProtoItem element becomes null.
list = field.object_value as System.Collections.IList;
field.object_value = null;
if (list != null)
{
for (int i = 0; i < list.Count; i++)
{
equip_list.Add(list[i] as ProtoItem);
}
list.Clear();
}
}
}
}
