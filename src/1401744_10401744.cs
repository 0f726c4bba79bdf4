/*
 * Defines two pooled messages of identical shape, each holding one ProtoChatSetting sub-message
 * taken from the factory pool. reset resets that object or obtains a new one and places it in
 * entry 0, and Serialize links it again before writing. Deserialize returns the current object to
 * the pool and adopts the one the stream produced, detaching it from the entry.
 */
using System;

namespace Proto
{
public class Proto81401752 : ProtoMessage,System.IDisposable,IObjectInPool
{
    /// <summary>
    /// The first instance comes from the factory, and the constructor's reset then resets it and
    /// links it into entry 0.
    /// </summary>
    public ProtoChatSetting chat_setting = ProtoFactory.Instance().create_instance("ProtoChatSetting") as ProtoChatSetting;
    public Proto81401752()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        // Code 8 goes with an entry that holds one sub-message object, with its class name set
        // beside it.
        field.field_type = 8;
        field.field_type_name = "ProtoChatSetting";
        // Deserialize can leave chat_setting null when the entry held no ProtoChatSetting, so the
        // next reset takes a fresh one from the factory instead of calling reset on null.
        if (chat_setting != null)
        {
            chat_setting.reset();
        }
        else
        {
            chat_setting = ProtoFactory.Instance().create_instance("ProtoChatSetting") as ProtoChatSetting;
        }
        field.object_value = chat_setting;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto81401752>("Proto81401752",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].object_value = chat_setting;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        // The object in use goes back to the pool before the decoded one replaces it; without this
        // step every decode would leave one instance unrecycled.
        if (chat_setting != null)
        {
            chat_setting.Dispose();
        }
        chat_setting = field.object_value as ProtoChatSetting;
        field.object_value = null;
    }
}

public class Proto11401754 : ProtoMessage,System.IDisposable,IObjectInPool
{
    public ProtoChatSetting chat_setting = ProtoFactory.Instance().create_instance("ProtoChatSetting") as ProtoChatSetting;
    public Proto11401754()
    {
        m_field_size = 1;
        init_fields();
        reset();
    }

    public void reset()
    {
        ProtoField field = m_field_list[0];
        field.field_type = 8;
        field.field_type_name = "ProtoChatSetting";
        if (chat_setting != null)
        {
            chat_setting.reset();
        }
        else
        {
            chat_setting = ProtoFactory.Instance().create_instance("ProtoChatSetting") as ProtoChatSetting;
        }
        field.object_value = chat_setting;
    }

    public void Dispose()
    {
        ProtoFactory.Instance().recycle_instance<Proto11401754>("Proto11401754",this);
    }

    public override void Serialize(ProtoWriterStream stream)
    {
        // write all the fields
        m_field_list[0].object_value = chat_setting;

        serialize_stream(stream);
    }


    public override void Deserialize(ProtoReaderStream stream)
    {
        reset();
        unserialize_stream(stream);
        ProtoField field = null;
        field = m_field_list[0];
        if (chat_setting != null)
        {
            chat_setting.Dispose();
        }
        chat_setting = field.object_value as ProtoChatSetting;
        field.object_value = null;
    }
}

}
