/*
 * Defines two pooled messages, each carrying one 32-bit value, status or chosen, in entry 0 of
 * m_field_list. Serialize copies the value in and writes, Deserialize resets, reads and copies it
 * out, and Dispose returns the instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
public class Proto80100121 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int status;
    public Proto80100121()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        status = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80100121>("Proto80100121",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = status;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        // status is zeroed before reading, so a stream without it yields 0.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        status = field.int32_value;
    }
}

public class Proto10400938 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int chosen;
    public Proto10400938()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        chosen = 0;
    }

    public void Dispose()
    {
        // Recycling passes the class name along with the instance, and nothing here resets the
        // instance at this point.
        ProtoFactory.Instance().recycle_instance<Proto10400938>("Proto10400938",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = chosen;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        // This follows the same reset-then-read order as Proto80100121.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        chosen = field.int32_value;
    }
}

}
