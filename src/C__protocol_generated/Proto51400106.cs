/*
 * Carries item_id in slot 0 and tips_flag in slot 1 as a pooled message. Serialize moves the
 * members into m_field_list before serialize_stream. Deserialize clears with reset, runs
 * unserialize_stream, then reads the slots back.
 */
using System;
namespace Proto
{
public class Proto51400106 : ProtoMessage , IDisposable,IObjectInPool
{
public int  item_id=new int ();
public int  tips_flag=new int ();
public Proto51400106()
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
item_id=0;
field = m_field_list[1];
field.field_type = 1;
field.int32_value = 0;
tips_flag=0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto51400106>("Proto51400106",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].int32_value = item_id;
m_field_list[1].int32_value = tips_flag;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
item_id = field.int32_value;
field = m_field_list[1];
tips_flag = field.int32_value;
}
}
}
