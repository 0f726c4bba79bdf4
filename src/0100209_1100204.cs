/*
 * Defines two pooled messages that follow one pattern: the constructor sizes m_field_list, builds
 * it and resets it; Serialize copies the public members into the entries and writes them;
 * Deserialize resets, reads and copies the values back. Proto81400112 carries one 64-bit value,
 * and Proto81400113 carries two 32-bit values at indices 0 and 1.
 */
using System;

namespace Proto
{
public class Proto81400112 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public long target_id;
    public Proto81400112()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        // Type code 2 goes with the int64_value slot here, as code 1 goes with int32_value in
        // Proto81400113.
        field.field_type = 2;
        field.int64_value = 0L;
        target_id = 0L;
    }

    public void Dispose()
    {
        // The class-name string passed to recycle_instance matches the type argument.
        ProtoFactory.Instance().recycle_instance<Proto81400112>("Proto81400112",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int64_value = target_id;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        target_id = field.int64_value;
    }
}

public class Proto81400113 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int ring_id;
    public int item_bind;
    public Proto81400113()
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
        ring_id = 0;
        field = m_field_list[1];
        field.field_type = 1;
        field.int32_value = 0;
        item_bind = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto81400113>("Proto81400113",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = ring_id;
        m_field_list[1].int32_value = item_bind;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        // Zeroing both members before reading keeps a recycled instance from reporting old values
        // when the stream omits them.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        ring_id = field.int32_value;
        field = m_field_list[1];
        item_bind = field.int32_value;
    }
}

}
