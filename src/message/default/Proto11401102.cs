/*
 * Moves two integers, type and sub_id, through slots 0 and 1 of the base field list. The
 * constructor sizes and builds the slots and zeroes them through reset; Serialize fills the slots
 * from the fields before writing, and Deserialize reverses that after reading. Dispose hands the
 * instance to the factory for recycling.
 */
using System;

namespace Proto
{
public class Proto11401102: ProtoMessage , IDisposable, IObjectInPool
{
    public int type; // = 1
    public int sub_id; // = 2

    public Proto11401102()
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
        this.type = 0;
        field = m_field_list[1];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.sub_id = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11401102>("Proto11401102", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.type;
        m_field_list[1].int32_value = this.sub_id;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first means any slot the stream leaves unset comes back as 0 rather than a
        // value from an earlier message.
        reset();
        unserialize_stream(stream);
        ProtoField field;
        field = m_field_list[0];
        this.type = field.int32_value;
        field = m_field_list[1];
        this.sub_id = field.int32_value;
    }
}
}
