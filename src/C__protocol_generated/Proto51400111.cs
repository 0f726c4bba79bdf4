using System;
namespace Proto
{
/// <summary>
/// Four-int message holding index, pack_type, item_id and item_bind in slots 0 to 3, created and
/// recycled through ProtoFactory. Serialize copies each member into its slot, and Deserialize
/// copies the slots back after reset and unserialize_stream.
/// </summary>
public class Proto51400111 : ProtoMessage , IDisposable,IObjectInPool
{
public int  index=new int ();
public int  pack_type=new int ();
public int  item_id=new int ();
public int  item_bind=new int ();
public Proto51400111()
{
m_field_size = 4;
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
pack_type=0;
field = m_field_list[2];
field.field_type = 1;
field.int32_value = 0;
item_id=0;
field = m_field_list[3];
field.field_type = 1;
field.int32_value = 0;
item_bind=0;
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto51400111>("Proto51400111",this);
}
public override void Serialize(ProtoWriterStream stream)
{
// Slot positions must stay in the same order as in reset and Deserialize, since the slots are
// matched by index alone.
m_field_list[0].int32_value = index;
m_field_list[1].int32_value = pack_type;
m_field_list[2].int32_value = item_id;
m_field_list[3].int32_value = item_bind;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
index = field.int32_value;
field = m_field_list[1];
pack_type = field.int32_value;
field = m_field_list[2];
item_id = field.int32_value;
field = m_field_list[3];
item_bind = field.int32_value;
}
}
}
