/*
 * Carries two lists of Int32 through the ProtoMessage field slots. Serialize puts both lists into
 * slots 0 and 1 by reference and writes them. Deserialize resets, reads, then takes the decoded
 * lists from the slots as its members.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class ProtoChatSetting : ProtoMessage, IDisposable, IObjectInPool
    {
        public List<Int32> shield_channel = new List<Int32>();
        public List<Int32> voice_auto_play = new List<Int32>();

        public ProtoChatSetting()
        {
            m_field_size = 2;

            init_fields();

            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];
            field.field_type = 101;
            // Int32 elements need no Dispose, so the member list is only cleared. The slot is then
            // bound to it, or, if the slot already holds a list, that list is emptied.
            shield_channel.Clear();

            if (field.object_value == null)
            {
                field.object_value = shield_channel;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];
            field.field_type = 101;
            voice_auto_play.Clear();

            if (field.object_value == null)
            {
                field.object_value = voice_auto_play;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<ProtoChatSetting>("ProtoChatSetting", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = shield_channel;
            m_field_list[1].object_value = voice_auto_play;

            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();

            unserialize_stream(stream);

            ProtoField field = null;
            field = m_field_list[0];
            // The member takes the decoded list object itself rather than a copy. Nulling the slot
            // makes the next reset bind this same list back into it.
            shield_channel = field.object_value as List<Int32>;
            field.object_value = null;
            field = m_field_list[1];
            voice_auto_play = field.object_value as List<Int32>;
            field.object_value = null;
        }
    }
}
