/*
 * Pooled message made of four lists, with name and wishes holding strings, level holding Int32
 * values and role_id holding Int64 values, in slots 0 to 3 as object_value. reset empties each
 * list and binds it to its slot when the slot is empty, and Serialize points every slot at its
 * list before serialize_stream. Deserialize resets, calls unserialize_stream, then takes each
 * slot's list as the new field value and empties the slot.
 */
using System;

namespace Proto
{
public class Proto50101411 : ProtoMessage , IDisposable , IObjectInPool
{
    public System.Collections.Generic.List<System.String> name = new System.Collections.Generic.List<System.String> ();
    public System.Collections.Generic.List<Int32> level = new System.Collections.Generic.List<Int32> ();
    public System.Collections.Generic.List<System.String> wishes = new System.Collections.Generic.List<System.String> ();
    public System.Collections.Generic.List<Int64> role_id = new System.Collections.Generic.List<Int64> ();

    //functions generate begin
    public Proto50101411()
    {
        m_field_size = 4 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //string field_name:[name], field_type:[107]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(107);
        // The elements are strings, so clearing is enough and nothing is disposed.
        name.Clear();

        // An empty slot is bound to the field's own list; a slot that still holds a list has that
        // list cleared instead.
        if (field_tmp_0.object_value == null)
        {
            field_tmp_0.object_value = this.name;
        }
        else
        {
           (field_tmp_0.object_value as System.Collections.IList).Clear();
        }

        //int32 field_name:[level], field_type:[101]
        Proto.ProtoField field_tmp_1 = m_field_list[1];
        field_tmp_1.field_type = (UInt64)(101);
        level.Clear();

        if (field_tmp_1.object_value == null)
        {
            field_tmp_1.object_value = this.level;
        }
        else
        {
           (field_tmp_1.object_value as System.Collections.IList).Clear();
        }

        //string field_name:[wishes], field_type:[107]
        Proto.ProtoField field_tmp_2 = m_field_list[2];
        field_tmp_2.field_type = (UInt64)(107);
        wishes.Clear();

        if (field_tmp_2.object_value == null)
        {
            field_tmp_2.object_value = this.wishes;
        }
        else
        {
           (field_tmp_2.object_value as System.Collections.IList).Clear();
        }

        //int64 field_name:[role_id], field_type:[102]
        Proto.ProtoField field_tmp_3 = m_field_list[3];
        field_tmp_3.field_type = (UInt64)(102);
        role_id.Clear();

        if (field_tmp_3.object_value == null)
        {
            field_tmp_3.object_value = this.role_id;
        }
        else
        {
           (field_tmp_3.object_value as System.Collections.IList).Clear();
        }
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto50101411>("Proto50101411", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // Slots point at the live lists, so serialize_stream sees their current contents without
        // any copy being made here.
        m_field_list[ 0 ].object_value = (this.name);
        m_field_list[ 1 ].object_value = (this.level);
        m_field_list[ 2 ].object_value = (this.wishes);
        m_field_list[ 3 ].object_value = (this.role_id);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        //string field_name:[name], field_type:[107]
        proto_field_tmp = m_field_list[0] ;
        // The field is replaced by the slot's list object itself rather than having elements
        // copied in; because of the as cast, a slot holding nothing or anything other than a
        // List<string> leaves name null.
        name = proto_field_tmp . object_value as System.Collections.Generic.List<System.String>;
        // Clearing the slot detaches the list now owned by name, so the next reset binds the slot
        // to that list afresh instead of clearing it through the slot.
        proto_field_tmp.object_value = null ;

        //int32 field_name:[level], field_type:[101]
        proto_field_tmp = m_field_list[1] ;
        // level follows the same pattern with List<Int32>, so the list object the field held
        // before the read is no longer referenced by it.
        level = proto_field_tmp . object_value as System.Collections.Generic.List<Int32>;
        proto_field_tmp.object_value = null ;

        //string field_name:[wishes], field_type:[107]
        proto_field_tmp = m_field_list[2] ;
        wishes = proto_field_tmp . object_value as System.Collections.Generic.List<System.String>;
        proto_field_tmp.object_value = null ;

        //int64 field_name:[role_id], field_type:[102]
        proto_field_tmp = m_field_list[3] ;
        // After this step all four slots are null until the next reset or Serialize rebinds them.
        role_id = proto_field_tmp . object_value as System.Collections.Generic.List<Int64>;
        proto_field_tmp.object_value = null ;
    }

    //functions generate end
}

} //namespace Proto
