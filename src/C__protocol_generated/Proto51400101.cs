/*
 * Message with two ints, two lists of pooled items (ProtoItem and ProtoSuit) and one nested
 * ProtoRefineSuit, held in slots 0 to 4. reset disposes any list elements and resets or recreates
 * the nested object. Deserialize moves the elements that unserialize_stream leaves in each slot's
 * list into the member lists. It then swaps in the nested object taken from slot 4.
 */
using System;
using System.Collections.Generic;
namespace Proto
{
public class Proto51400101 : ProtoMessage , IDisposable,IObjectInPool
{
public int  pack_type=new int ();
public int  pack_size=new int ();
public List<ProtoItem> item_list = new List<ProtoItem>();
public List<ProtoSuit> suit_info = new List<ProtoSuit>();
/// <summary>
/// This initializer runs before the constructor, so the reset call there finds refine_suit already
/// created and only resets it.
/// </summary>
public ProtoRefineSuit  refine_suit= ProtoFactory.Instance().create_instance("ProtoRefineSuit") as ProtoRefineSuit;
public Proto51400101()
{
m_field_size = 5;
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
pack_size=0;
field = m_field_list[2];
field.field_type = 108;
field.field_type_name = "ProtoItem";
// Each held item is disposed before the list is cleared, so elements from a previous use of this
// pooled message are handed back rather than dropped.
if (item_list != null && item_list.Count> 0)
{
for (int i = 0; i < item_list.Count; i++)
{
item_list[i].Dispose();
}
item_list.Clear();
}
// After Deserialize the slot's object_value is null, so the next reset re-attaches item_list to
// the slot. Otherwise the list the slot still holds is only emptied.
if (field.object_value == null)
{
field.object_value = item_list;
}
else
{
(field.object_value as System.Collections.IList).Clear();
}
field = m_field_list[3];
field.field_type = 108;
field.field_type_name = "ProtoSuit";
if (suit_info != null && suit_info.Count> 0)
{
for (int i = 0; i < suit_info.Count; i++)
{
suit_info[i].Dispose();
}
suit_info.Clear();
}
if (field.object_value == null)
{
field.object_value = suit_info;
}
else
{
(field.object_value as System.Collections.IList).Clear();
}
field = m_field_list[4];
field.field_type = 8;
field.field_type_name = "ProtoRefineSuit";
// A refine_suit left null by Deserialize, when slot 4 held no ProtoRefineSuit, is recreated here
// from the factory.
if (refine_suit != null)
{
refine_suit.reset();
}
else
{
refine_suit =  ProtoFactory.Instance().create_instance("ProtoRefineSuit") as ProtoRefineSuit;
}
field.object_value = refine_suit;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto51400101>("Proto51400101",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = pack_type;
m_field_list[1].int32_value = pack_size;
m_field_list[2].object_value = item_list;
m_field_list[3].object_value = suit_info;
m_field_list[4].object_value = refine_suit;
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
pack_size = field.int32_value;
field = m_field_list[2];
// The slot is detached first, and its elements are then copied into item_list. An element that is
// not a ProtoItem is added as null by the as cast.
list = field.object_value as System.Collections.IList;
field.object_value = null;
if (list != null)
{
for (int i = 0; i < list.Count; i++)
{
item_list.Add(list[i] as ProtoItem);
}
list.Clear();
}
field = m_field_list[3];
list = field.object_value as System.Collections.IList;
field.object_value = null;
if (list != null)
{
for (int i = 0; i < list.Count; i++)
{
suit_info.Add(list[i] as ProtoSuit);
}
list.Clear();
}
field = m_field_list[4];
// The current nested object is disposed before being replaced by the deserialized one from slot 4.
// If the slot holds no ProtoRefineSuit, refine_suit becomes null.
if (refine_suit != null)
{
refine_suit.Dispose();
}
refine_suit = field.object_value as ProtoRefineSuit;
field.object_value = null;
}
}
}
