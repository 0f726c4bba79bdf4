/*
 * Two pooled message classes that move values between public members and the indexed ProtoField
 * slots that serialize_stream and unserialize_stream work on. Serialize copies members into slots,
 * then writes. Deserialize calls reset, reads, then copies the slots back out. Proto11401413
 * carries one int32 slot. Proto51401411 carries one list slot of ProtoExpRestore objects, whose
 * elements reset disposes before clearing the list.
 */
using System;
using System.Collections.Generic;

namespace Proto
{

public class Proto11401413:ProtoMessage, IDisposable, IObjectInPool
{
    public int restore_type;

    public Proto11401413()
    {
        // m_field_size is set ahead of init_fields and reset, and reset reaches only slot 0, so
        // the count and the slots used must agree.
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
        restore_type = 0;

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11401413>("Proto11401413", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        // serialize_stream is given the slot list, not the members, so the member is copied into
        // its slot first.
        m_field_list[0].int32_value = restore_type;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;

        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        restore_type = field.int32_value;

    }

}


public class Proto51401411:ProtoMessage, IDisposable, IObjectInPool
{
    public List<ProtoExpRestore> restore_info = new List<ProtoExpRestore>();

    public Proto51401411()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field;

        field = m_field_list[0];
        field.field_type = 108;
        field.field_type_name = "ProtoExpRestore";
        // Elements are disposed before the list is cleared, so each pooled ProtoExpRestore goes
        // back through its own Dispose instead of just dropping out of the list.
        if(restore_info != null && restore_info.Count > 0)
        {
            for (int i = 0; i < restore_info.Count; i++)
            {
                restore_info[i].Dispose();
            }
            restore_info.Clear();
        }
        // A null slot means Deserialize detached it, so restore_info is linked back. Otherwise the
        // list already in the slot is emptied in place.
        if (field.object_value == null)
            field.object_value = restore_info;
        else
            (field.object_value as System.Collections.IList).Clear();

    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto51401411>("Proto51401411", this);
    }


    public override  void Serialize(ProtoWriterStream stream)
    {

        m_field_list[0].object_value = restore_info;

        serialize_stream(stream);
    }

    public override void Deserialize(ProtoReaderStream stream)
    {
        ProtoField field = null;
        System.Collections.IList array_list = null;

        reset();
        unserialize_stream(stream);

        field = m_field_list[0];
        array_list = field.object_value as System.Collections.IList;
        // The slot is nulled so the next reset relinks restore_info. The read entries move into
        // restore_info and the read list is emptied.
        field.object_value = null;
        if(array_list != null)
        {
            for (int i = 0; i < array_list.Count; i++)
            {
                restore_info.Add(array_list[i] as ProtoExpRestore);
            }
            array_list.Clear();
        }

    }

}
}
