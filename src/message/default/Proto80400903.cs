/*
 * Carries two integers, left_relive and total_relive, in slots 0 and 1 of the base field list.
 * reset zeroes slots and fields, Serialize copies the fields into the slots before writing, and
 * Deserialize resets, reads, then copies the slots back out. Dispose passes the instance to
 * ProtoFactory.recycle_instance.
 */
using System;

namespace Proto
{
public class Proto80400903: ProtoMessage , IDisposable, IObjectInPool
{
    public int left_relive; // = 1
    public int total_relive; // = 2

    public Proto80400903()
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
        this.left_relive = 0;
        field = m_field_list[1];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.total_relive = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80400903>("Proto80400903", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.left_relive;
        m_field_list[1].int32_value = this.total_relive;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting before the read keeps a field at 0 when the stream leaves its slot unset.
        reset();
        unserialize_stream(stream);
        ProtoField field;
        field = m_field_list[0];
        this.left_relive = field.int32_value;
        field = m_field_list[1];
        this.total_relive = field.int32_value;
    }
}
}
