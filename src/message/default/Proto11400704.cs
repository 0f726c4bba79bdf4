/*
 * Wraps a single integer, label_id, in slot 0 of the base field list: reset zeroes slot and field,
 * Serialize copies label_id in before writing, and Deserialize resets, reads, then copies the slot
 * back out. Dispose passes the instance to ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
public class Proto11400704: ProtoMessage , IDisposable, IObjectInPool
{
    public int label_id; // = 1

    public Proto11400704()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;
        field = m_field_list[0];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.label_id = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11400704>("Proto11400704", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.label_id;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field;
        field = m_field_list[0];
        this.label_id = field.int32_value;
    }
}
}
