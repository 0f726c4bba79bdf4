/*
 * Carries two integers, label_id and left_time, in slots 0 and 1 of the base field list. reset
 * zeroes slots and fields, Serialize copies the fields into the slots before writing, and
 * Deserialize resets, reads, then copies the slots back out. Dispose passes the instance to
 * ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
public class Proto51400704: ProtoMessage , IDisposable, IObjectInPool
{
    public int label_id; // = 1
    public int left_time; // = 2

    public Proto51400704()
    {
        m_field_size = 2;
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
        field = m_field_list[1];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.left_time = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51400704>("Proto51400704", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.label_id;
        m_field_list[1].int32_value = this.left_time;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting before the read keeps both fields at 0 when the stream leaves a slot unset.
        reset();
        unserialize_stream(stream);
        ProtoField field;
        field = m_field_list[0];
        this.label_id = field.int32_value;
        field = m_field_list[1];
        this.left_time = field.int32_value;
    }
}
}
