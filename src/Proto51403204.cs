/*
 * Pooled message with two Int32 fields, spoor_lv in slot 0 and spoor_id in slot 3, and two Int64
 * fields, spoor_progress in slot 1 and progress_upper in slot 2. Serialize copies each into the
 * int32_value or int64_value of its slot, matching the type code reset gave it, then calls
 * serialize_stream. Deserialize resets, calls unserialize_stream and reads the same members back.
 */
using System;

namespace Proto
{
public class Proto51403204 : ProtoMessage , IDisposable , IObjectInPool
{
    public Int32 spoor_lv;
    public Int64 spoor_progress;
    public Int64 progress_upper;
    public Int32 spoor_id;

    //functions generate begin
    public Proto51403204()
    {
        // Four slots, indexed 0 to 3 by reset, Serialize and Deserialize.
        m_field_size = 4 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //int32 field_name:[spoor_lv], field_type:[1]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(1);
        field_tmp_0.int32_value = (Int32)(0);
        this.spoor_lv = (0);

        //int64 field_name:[spoor_progress], field_type:[2]
        Proto.ProtoField field_tmp_1 = m_field_list[1];
        // Slots 1 and 2 hold their numbers in int64_value, not int32_value, and Serialize and
        // Deserialize must use the same member for each slot.
        field_tmp_1.field_type = (UInt64)(2);
        field_tmp_1.int64_value = (Int64)(0);
        this.spoor_progress = (0);

        //int64 field_name:[progress_upper], field_type:[2]
        Proto.ProtoField field_tmp_2 = m_field_list[2];
        field_tmp_2.field_type = (UInt64)(2);
        field_tmp_2.int64_value = (Int64)(0);
        this.progress_upper = (0);

        //int32 field_name:[spoor_id], field_type:[1]
        Proto.ProtoField field_tmp_3 = m_field_list[3];
        field_tmp_3.field_type = (UInt64)(1);
        field_tmp_3.int32_value = (Int32)(0);
        this.spoor_id = (0);
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51403204>("Proto51403204", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[ 0 ].int32_value = (this.spoor_lv);
        // spoor_progress and progress_upper are copied as full Int64 values, with no narrowing to
        // Int32.
        m_field_list[ 1 ].int64_value = (this.spoor_progress);
        m_field_list[ 2 ].int64_value = (this.progress_upper);
        m_field_list[ 3 ].int32_value = (this.spoor_id);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        // Reset first puts all four slots back at 0 before the stream is read.
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        //int32 field_name:[spoor_lv], field_type:[1]
        proto_field_tmp = m_field_list[0] ;
        this.spoor_lv = proto_field_tmp . int32_value ;

        //int64 field_name:[spoor_progress], field_type:[2]
        proto_field_tmp = m_field_list[1] ;
        this.spoor_progress = proto_field_tmp . int64_value ;

        //int64 field_name:[progress_upper], field_type:[2]
        proto_field_tmp = m_field_list[2] ;
        this.progress_upper = proto_field_tmp . int64_value ;

        //int32 field_name:[spoor_id], field_type:[1]
        proto_field_tmp = m_field_list[3] ;
        this.spoor_id = proto_field_tmp . int32_value ;
    }

    //functions generate end
}

} //namespace Proto
