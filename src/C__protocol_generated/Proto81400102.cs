/*
 * Message with pack_type in slot 0 and a list of ProtoDelItem in slot 1. reset disposes any held
 * entries and re-links or empties the slot's list. Deserialize takes the entries the stream put in
 * the slot's list, adds them to del_item_list, then clears and detaches that list.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
public class Proto81400102 : ProtoMessage , IDisposable,IObjectInPool
{
public int  pack_type=new int ();
public List<ProtoDelItem> del_item_list = new List<ProtoDelItem>();
public Proto81400102()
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
pack_type=0;
field = m_field_list[1];
field.field_type = 108;
field.field_type_name = "ProtoDelItem";
// Disposing before Clear hands each entry from an earlier use of this pooled instance back.
if (del_item_list != null && del_item_list.Count> 0)
{
for (int i = 0; i < del_item_list.Count; i++)
{
del_item_list[i].Dispose();
}
del_item_list.Clear();
}
if (field.object_value == null)
{
field.object_value = del_item_list;
}
else
{
(field.object_value as System.Collections.IList).Clear();
}
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto81400102>("Proto81400102",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = pack_type;
m_field_list[1].object_value = del_item_list;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
System.Collections.IList list = null;
field = m_field_list[0];
pack_type = field.int32_value;
field = m_field_list[1];
list = field.object_value as System.Collections.IList;
field.object_value = null;
if (list != null)
{
for (int i = 0; i < list.Count; i++)
{
// An entry that is not a ProtoDelItem is added as null.
del_item_list.Add(list[i] as ProtoDelItem);
}
list.Clear();
}
}
}
}
