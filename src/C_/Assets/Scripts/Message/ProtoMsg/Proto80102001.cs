/*
 * Carries two ProtoLadderFightResult objects, win and lose, and an int32 rise_lvl in three slots
 * of m_field_list. Both objects are made by ProtoFactory's create_instance in field initializers.
 * reset resets them and links them into slots 0 and 1, and Deserialize swaps them for the objects
 * read from the stream.
 */
using System;
using Proto;

namespace Proto
{
    public class Proto80102001 : ProtoMessage, IDisposable, IObjectInPool
    {
        public ProtoLadderFightResult win = ProtoFactory.Instance().create_instance("ProtoLadderFightResult") as ProtoLadderFightResult;
        public ProtoLadderFightResult lose = ProtoFactory.Instance().create_instance("ProtoLadderFightResult") as ProtoLadderFightResult;
        public int rise_lvl;

        public Proto80102001()
        {
            m_field_size = 3;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 8u;
            field.field_type_name = "ProtoLadderFightResult";
            // Reuses win when present; a new one is created only if a Deserialize left it null
            // because slot 0 held no ProtoLadderFightResult.
            if(win!=null)
            {
                win.reset();
            }
            else
            {
                win = ProtoFactory.Instance().create_instance("ProtoLadderFightResult") as ProtoLadderFightResult;
            }
            field.object_value = win;
            field = m_field_list[1];
            field.field_type = 8u;
            field.field_type_name = "ProtoLadderFightResult";
            if(lose!=null)
            {
                lose.reset();
            }
            else
            {
                lose = ProtoFactory.Instance().create_instance("ProtoLadderFightResult") as ProtoLadderFightResult;
            }
            field.object_value = lose;
            field = m_field_list[2];
            field.field_type = 1u;
            field.int32_value = 0;
            rise_lvl = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto80102001>("Proto80102001", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            // Slots are re-pointed at win and lose on every call, since Deserialize nulls them.
            m_field_list[0].object_value = win;
            m_field_list[1].object_value = lose;
            m_field_list[2].int32_value = rise_lvl;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            // The win instance linked by reset is Disposed before it is replaced by the object
            // read into slot 0, and the slot is nulled so only win refers to it; lose follows the
            // same steps.
            if(win!=null)
            {
                win.Dispose();
            }
            win = field.object_value as ProtoLadderFightResult;
            field.object_value = null;
            field = m_field_list[1];
            if(lose!=null)
            {
                lose.Dispose();
            }
            lose = field.object_value as ProtoLadderFightResult;
            field.object_value = null;
            field = m_field_list[2];
            rise_lvl = field.int32_value;
        }
    }
}
