/*
 * Carries one integer, day_pass_time, through slot 0 of the base field list. reset zeroes it,
 * Serialize copies it into the slot before writing, and Deserialize resets, reads, then copies the
 * slot back into the field. Dispose passes the instance to ProtoFactory.recycle_instance under its
 * class name.
 */
using System;

namespace Proto
{
public class Proto50400901: ProtoMessage , IDisposable, IObjectInPool
{
    public int day_pass_time; // = 1

    public Proto50400901()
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
        this.day_pass_time = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50400901>("Proto50400901", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.day_pass_time;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field;
        field = m_field_list[0];
        this.day_pass_time = field.int32_value;
    }
}
}
