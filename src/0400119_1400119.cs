/*
 * Defines one pooled message with two 32-bit members, open and act_index, stored at field indices
 * 0 and 1. Serialize copies them into m_field_list and writes, Deserialize resets, reads and
 * copies them back, and Dispose recycles the instance through ProtoFactory.
 */
using System;

namespace Proto
{
public class Proto80400119 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int open;
    public int act_index;
    public Proto80400119()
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
        open = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        act_index = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80400119>("Proto80400119",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = open;
        m_field_list[1].int32_value = act_index;

        // Both entries are refreshed just before writing, so changes made to the members after an
        // earlier Serialize are still written.
        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        open = field.int32_value;
        field = m_field_list[1];
        act_index = field.int32_value;
    }
}

}
