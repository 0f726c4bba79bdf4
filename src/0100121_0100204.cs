/*
 * Carries a 64-bit integer and a string in a pooled ProtoMessage whose two-entry m_field_list
 * mirrors qq and content. Serialize copies the members into the list before serialize_stream
 * writes it. Deserialize resets, reads, then copies the values back. Dispose returns the instance
 * to the ProtoFactory pool rather than releasing anything.
 */
using System;

namespace Proto
{
public class Proto50100204 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public long qq;
    public string content = "";
    public Proto50100204()
    {
        m_field_size = 2;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 2;
        field.int64_value = 0L;
        qq = 0L;
        field = m_field_list[1];
        field.field_type = 7;
        field.string_value = "";
        content = "";
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50100204>("Proto50100204",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int64_value = qq;
        m_field_list[1].string_value = content;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first makes any field the stream leaves unset read as 0 or empty, not as a
        // value from this pooled object's earlier use.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        qq = field.int64_value;
        field = m_field_list[1];
        content = field.string_value;
    }
}

}
