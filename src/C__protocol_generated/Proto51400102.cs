/*
 * Five-int message, holding index, gold_cost, left_time, total_time and add_exp in slots 0 to 4,
 * pooled through ProtoFactory. Serialize copies all five members into their slots and then writes.
 * Deserialize reverses that after a reset.
 */
using System;
namespace Proto
{
public class Proto51400102 : ProtoMessage , IDisposable,IObjectInPool
{
public int  index=new int ();
public int  gold_cost=new int ();
public int  left_time=new int ();
public int  total_time=new int ();
public int  add_exp=new int ();
public Proto51400102()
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
index=0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0;
gold_cost=0;
field = m_field_list[2];
field.field_type = 1;
field.int32_value = 0;
left_time=0;
field = m_field_list[3];
field.field_type = 1;
field.int32_value = 0;
total_time=0;
field = m_field_list[4];
field.field_type = 1;
field.int32_value = 0;
add_exp=0;
}
public void Dispose()
{
// The key string passed here must match the class name, the same kind of name string that
// create_instance calls use.
ProtoFactory.Instance().recycle_instance<Proto51400102>("Proto51400102",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = index;
m_field_list[1].int32_value = gold_cost;
m_field_list[2].int32_value = left_time;
m_field_list[3].int32_value = total_time;
m_field_list[4].int32_value = add_exp;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
// reset runs first so that any slot the stream does not set reads back as 0, not as a value left
// from an earlier use of this pooled instance.
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
index = field.int32_value;
field = m_field_list[1];
gold_cost = field.int32_value;
field = m_field_list[2];
left_time = field.int32_value;
field = m_field_list[3];
total_time = field.int32_value;
field = m_field_list[4];
add_exp = field.int32_value;
}
}
}
