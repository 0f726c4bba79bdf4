/*
 * Carries an int32 honor and a list of ProtoLadderAward entries in two slots of m_field_list.
 * reset disposes and clears old entries and keeps slot 1 linked to honor_award; Deserialize
 * resets, reads, then moves the read entries into honor_award and detaches the slot.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Proto;

namespace Proto
{
    public class Proto50102002 : ProtoMessage, IDisposable, IObjectInPool
    {
        public int honor;
        public List<ProtoLadderAward> honor_award = new List<ProtoLadderAward>();

        public Proto50102002()
        {
            m_field_size = 2;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 1u;
            field.int32_value = 0;
            honor = 0;
            field = m_field_list[1];
            field.field_type = 108u;
            field.field_type_name = "ProtoLadderAward";
            // Entries are Disposed before Clear so each ProtoLadderAward goes through its own
            // Dispose; an empty list skips the loop.
            if(honor_award!=null && honor_award.Count>0)
            {
                for(int i=0;i<honor_award.Count;i++)
                {
                    honor_award[i].Dispose();
                }
                honor_award.Clear();
            }
            if (field.object_value == null)
            {
                field.object_value = honor_award;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102002>("Proto50102002", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int32_value = honor;
            // Slot 1 is pointed back at honor_award each time, because Deserialize leaves it null.
            m_field_list[1].object_value = honor_award;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            IList temp_list = null;
            field = m_field_list[0];
            honor = field.int32_value;
            field = m_field_list[1];
            // For example, a read list of 3 awards is copied into honor_award (already emptied by
            // reset), then the read list is cleared, leaving honor_award with 3 entries and the
            // slot null.
            temp_list = field.object_value as IList;
            field.object_value = null;
            if(temp_list!=null)
            {
                for(int i=0;i<temp_list.Count;i++)
                {
                    honor_award.Add(temp_list[i] as ProtoLadderAward);
                }
                temp_list.Clear();
            }
        }
    }
}
