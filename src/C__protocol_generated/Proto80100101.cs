/*
 * Message with one string, name, in slot 0. reset sets both the member and the slot to an empty
 * string rather than null. Serialize copies name into the slot, and Deserialize reads it back.
 */
using System;
namespace Proto
{
public class Proto80100101 : ProtoMessage , IDisposable,IObjectInPool
{
public string  name= "";
public Proto80100101()
{
m_field_size = 1;
init_fields();
reset();
}
public void reset()
{
ProtoField field = m_field_list[0];
field.field_type = 7;
field.string_value = "";
name="";
}
public void Dispose()
{
ProtoFactory.Instance().recycle_instance<Proto80100101>("Proto80100101",this);
}
public override void Serialize(ProtoWriterStream stream)
{
m_field_list[0].string_value = name;
serialize_stream(stream);
}
public override void Deserialize(ProtoReaderStream stream)
{
reset();
unserialize_stream(stream);
ProtoField field = null;
field = m_field_list[0];
name = field.string_value;
}
}
}
