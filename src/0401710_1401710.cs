/*
 * Defines one pooled message with a single 32-bit member, drug_used, mirrored in entry 0 of
 * m_field_list. Serialize writes it, Deserialize refills it after a reset, and Dispose returns the
 * instance to the ProtoFactory pool.
 */
using System;

namespace Proto
{
public class Proto51401710 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public int drug_used;
    public Proto51401710()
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
        drug_used = 0;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51401710>("Proto51401710",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].int32_value = drug_used;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        // Reset before reading so that a missing value decodes as 0.
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        drug_used = field.int32_value;
    }
}

}
