/*
 * Pooled message with role_id and icon_id as Int64 values, a string name and an Int32 level, held
 * in slots 0 to 3 of m_field_list. Serialize copies each field into its slot's value member and
 * calls serialize_stream, and Deserialize resets, calls unserialize_stream and reads the slots
 * back. The slot order is role_id, icon_id, name, level, which differs from the order the fields
 * are declared in.
 */
using System;

namespace Proto
{
public class Proto80100109 : ProtoMessage , IDisposable , IObjectInPool
{
    public Int64 role_id;
    public Int64 icon_id;
    public Int32 level;
    public System.String name = "";

    //functions generate begin
    public Proto80100109()
    {
        m_field_size = 4 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //int64 field_name:[role_id], field_type:[2]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(2);
        field_tmp_0.int64_value = (Int64)(0);
        this.role_id = (0);

        //int64 field_name:[icon_id], field_type:[2]
        Proto.ProtoField field_tmp_1 = m_field_list[1];
        field_tmp_1.field_type = (UInt64)(2);
        field_tmp_1.int64_value = (Int64)(0);
        this.icon_id = (0);

        //string field_name:[name], field_type:[7]
        Proto.ProtoField field_tmp_2 = m_field_list[2];
        field_tmp_2.field_type = (UInt64)(7);
        // name is reset to the empty string in both the slot and the field, so neither is null
        // after reset.
        field_tmp_2.string_value = ("");
        this.name = ("");

        //int32 field_name:[level], field_type:[1]
        Proto.ProtoField field_tmp_3 = m_field_list[3];
        field_tmp_3.field_type = (UInt64)(1);
        field_tmp_3.int32_value = (Int32)(0);
        this.level = (0);
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80100109>("Proto80100109", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[ 0 ].int64_value = (this.role_id);
        m_field_list[ 1 ].int64_value = (this.icon_id);
        // Slot 2 carries name and slot 3 carries level; Deserialize reads the same indices, so
        // both methods must change together if the order changes.
        m_field_list[ 2 ].string_value = (this.name);
        m_field_list[ 3 ].int32_value = (this.level);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Reset first means slots the stream does not set read back as 0 or "".
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        //int64 field_name:[role_id], field_type:[2]
        proto_field_tmp = m_field_list[0] ;
        this.role_id = proto_field_tmp . int64_value ;

        //int64 field_name:[icon_id], field_type:[2]
        proto_field_tmp = m_field_list[1] ;
        this.icon_id = proto_field_tmp . int64_value ;

        //string field_name:[name], field_type:[7]
        proto_field_tmp = m_field_list[2] ;
        this.name = proto_field_tmp . string_value ;

        //int32 field_name:[level], field_type:[1]
        proto_field_tmp = m_field_list[3] ;
        this.level = proto_field_tmp . int32_value ;
    }

    //functions generate end
}

} //namespace Proto
