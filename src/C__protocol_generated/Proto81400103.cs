/*
 * Pooled message with ten numeric members in slots 0 to 9. Slots 0, 1 and 5 hold int members
 * through int32_value. The other seven hold long members through int64_value. Serialize and
 * Deserialize move each member through the matching value property of its slot, with reset zeroing
 * all of them first.
 */
using System;
namespace Proto
{
public class Proto81400103 : ProtoMessage , IDisposable,IObjectInPool
{
public int  gold=new int ();
public int  bind_gold=new int ();
/// <summary>
/// The long members need int64_value. A value such as 5,000,000,000 does not fit in int, so moving
/// one of them through int32_value would not compile without a narrowing cast.
/// </summary>
public long  copper=new long ();
public long  bind_copper=new long ();
public long  activity_score=new long ();
public int  exploit=new int ();
public long  reputation=new long ();
public long  st_score=new long ();
public long  honor=new long ();
public long  morale=new long ();
public Proto81400103()
{
m_field_size = 10;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 1;
field.int32_value = 0;
gold=0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0;
bind_gold=0;
field = m_field_list[2];
// This slot uses a different field_type code and int64_value, unlike slots 0 and 1. The code and
// the value property must be changed together if a member's type changes.
field.field_type = 2;
field.int64_value = 0;
copper=0;
field = m_field_list[3];
field.field_type = 2;
field.int64_value = 0;
bind_copper=0;
field = m_field_list[4];
field.field_type = 2;
field.int64_value = 0;
activity_score=0;
field = m_field_list[5];
field.field_type = 1;
field.int32_value = 0;
exploit=0;
field = m_field_list[6];
field.field_type = 2;
field.int64_value = 0;
reputation=0;
field = m_field_list[7];
field.field_type = 2;
field.int64_value = 0;
st_score=0;
field = m_field_list[8];
field.field_type = 2;
field.int64_value = 0;
honor=0;
field = m_field_list[9];
field.field_type = 2;
field.int64_value = 0;
morale=0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto81400103>("Proto81400103",this);
}
public override void Serialize(ProtoWriterStream stream)
{
// Slot indexes follow the member declaration order. Slot 5 (exploit) goes back to int32_value
// between long slots.
m_field_list[0].int32_value = gold;
m_field_list[1].int32_value = bind_gold;
m_field_list[2].int64_value = copper;
m_field_list[3].int64_value = bind_copper;
m_field_list[4].int64_value = activity_score;
m_field_list[5].int32_value = exploit;
m_field_list[6].int64_value = reputation;
m_field_list[7].int64_value = st_score;
m_field_list[8].int64_value = honor;
m_field_list[9].int64_value = morale;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
gold = field.int32_value;
field = m_field_list[1];
bind_gold = field.int32_value;
// Each slot is read through the same value property it was reset and serialized with. Reading
// int32_value here would return 0 for a long slot.
field = m_field_list[2];
copper = field.int64_value;
field = m_field_list[3];
bind_copper = field.int64_value;
field = m_field_list[4];
activity_score = field.int64_value;
field = m_field_list[5];
exploit = field.int32_value;
field = m_field_list[6];
reputation = field.int64_value;
field = m_field_list[7];
st_score = field.int64_value;
field = m_field_list[8];
honor = field.int64_value;
field = m_field_list[9];
morale = field.int64_value;
}
}
}
