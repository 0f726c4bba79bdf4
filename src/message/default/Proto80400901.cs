/*
 * Carries three integers, even_cut, prop_rate and max_even_cut, in slots 0 to 2 of the base field
 * list. The constructor sizes and builds the slots and zeroes them through reset. Serialize copies
 * the fields into the slots before writing, and Deserialize resets, reads, then copies the slots
 * back. Dispose hands the instance to the factory.
 */
using System;

namespace Proto
{
public class Proto80400901: ProtoMessage , IDisposable, IObjectInPool
{
    public int even_cut; // = 1
    public int prop_rate; // = 2
    public int max_even_cut; // = 3

    public Proto80400901()
    {
        m_field_size = 3;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;
        field = m_field_list[0];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.even_cut = 0;
        field = m_field_list[1];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.prop_rate = 0;
        field = m_field_list[2];
        field.field_type = ProtoField.TYPE_INT32;
        field.int32_value = 0;
        this.max_even_cut = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80400901>("Proto80400901", this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[0].int32_value = this.even_cut;
        m_field_list[1].int32_value = this.prop_rate;
        m_field_list[2].int32_value = this.max_even_cut;
        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Resetting first means any slot the stream leaves unset reads back as 0.
        reset();
        unserialize_stream(stream);
        ProtoField field;
        field = m_field_list[0];
        this.even_cut = field.int32_value;
        field = m_field_list[1];
        this.prop_rate = field.int32_value;
        field = m_field_list[2];
        this.max_even_cut = field.int32_value;
    }
}
}
