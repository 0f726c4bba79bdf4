/*
 * Pooled message with a single int32 slot for bowl_type. The constructor sizes and resets the
 * slot, Serialize copies bowl_type in before serialize_stream, and Deserialize resets, reads, then
 * copies the slot back into bowl_type.
 */
using System;

namespace Proto
{
public class Proto11401501:ProtoMessage, IDisposable, IObjectInPool
{
    public int bowl_type;

    public Proto11401501()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 1;
        field.int32_value = 0;
        bowl_type = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11401501>("Proto11401501", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].int32_value = bowl_type;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;

        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        bowl_type = field.int32_value;

    }

}
}
