/*
 * Pooled message with an Int32 left_time in slot 1 and a list of ProtoPairObj in monster, carried
 * in slot 0's object_value with code 108 and the element type name. Serialize points slot 0 at
 * monster and copies left_time before serialize_stream. Deserialize resets, calls
 * unserialize_stream, moves the decoded elements into monster and reads left_time.
 */
using System;

namespace Proto
{
public class Proto80401511 : ProtoMessage , IDisposable , IObjectInPool
{
    public Int32 left_time;
    public System.Collections.Generic.List<Proto.ProtoPairObj> monster = new System.Collections.Generic.List<Proto.ProtoPairObj> ();

    //functions generate begin
    public Proto80401511()
    {
        m_field_size = 2 ;
        init_fields();
        reset();
    }

    public void reset()
    {
        //ProtoPairObj field_name:[monster], field_type:[108]
        Proto.ProtoField field_tmp_0 = m_field_list[0];
        field_tmp_0.field_type = (UInt64)(108);
        field_tmp_0.field_type_name = "ProtoPairObj";

        // Each element is disposed before the list is cleared, so reset leaves monster empty.
        if (monster != null && monster.Count > 0)
        {
            for(int i = 0; i < monster.Count; i++)
            {
                monster[i].Dispose();
            }
            monster.Clear();
        }


        // An empty slot is bound to monster; a slot still holding a list has that list cleared.
        if (field_tmp_0.object_value == null)
        {
            field_tmp_0.object_value = this.monster;
        }
        else
        {
           (field_tmp_0.object_value as System.Collections.IList).Clear();
        }

        //int32 field_name:[left_time], field_type:[1]
        Proto.ProtoField field_tmp_1 = m_field_list[1];
        field_tmp_1.field_type = (UInt64)(1);
        field_tmp_1.int32_value = (Int32)(0);
        this.left_time = (0);
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto80401511>("Proto80401511", this) ;
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        m_field_list[ 0 ].object_value = (this.monster);
        m_field_list[ 1 ].int32_value = (this.left_time);
        serialize_stream(stream) ;
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream) ;
        Proto.ProtoField proto_field_tmp = null ;
        System.Collections.IList monster_list_tmp = null ;
        //ProtoPairObj field_name:[monster], field_type:[108]
        proto_field_tmp = m_field_list[0] ;
        monster_list_tmp = proto_field_tmp . object_value as System.Collections.IList ;
        // Emptying the slot after taking its list lets the next reset bind slot 0 to monster
        // again.
        proto_field_tmp.object_value = null ;
        if(monster_list_tmp != null)
        {
            for(int i = 0; i < monster_list_tmp.Count; i++)
            {
                // The as cast turns any entry that is not a ProtoPairObj into a null element of
                // monster.
                this.monster.Add(monster_list_tmp[i] as Proto.ProtoPairObj);
            }

            monster_list_tmp.Clear();

        }

        //int32 field_name:[left_time], field_type:[1]
        proto_field_tmp = m_field_list[1] ;
        this.left_time = proto_field_tmp . int32_value ;
    }

    //functions generate end
}

} //namespace Proto
