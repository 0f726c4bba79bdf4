/*
 * Holds a record of ten int32/int64 scalars plus one list of ints, open, mirrored in eleven slots
 * of m_field_list. The constructor sizes the list, creates the slots and calls reset, which fixes
 * each slot's type code and zeroes it. Serialize copies every public field into its slot before
 * calling serialize_stream; Deserialize resets, lets unserialize_stream fill the slots, then
 * copies them back. role_id is the only 64-bit value and uses int64_value with type code 2u; the
 * other scalars use int32_value with 1u.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using Proto;

namespace Proto
{
    public class Proto50102000 : ProtoMessage, IDisposable, IObjectInPool
    {
        public long role_id;
        public int score;
        public int honor;
        public int lvl;
        public int sub_lvl;
        public int join;
        public int win;
        public int honor_times;
        public int left_tick;
        public List<int> open = new List<int>();
        public int status;

        public Proto50102000()
        {
            m_field_size = 11;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field;
            field = m_field_list[0];
            field.field_type = 2u;
            field.int64_value = 0;
            role_id = 0;
            field = m_field_list[1];
            field.field_type = 1u;
            field.int32_value = 0;
            score = 0;
            field = m_field_list[2];
            field.field_type = 1u;
            field.int32_value = 0;
            honor = 0;
            field = m_field_list[3];
            field.field_type = 1u;
            field.int32_value = 0;
            lvl = 0;
            field = m_field_list[4];
            field.field_type = 1u;
            field.int32_value = 0;
            sub_lvl = 0;
            field = m_field_list[5];
            field.field_type = 1u;
            field.int32_value = 0;
            join = 0;
            field = m_field_list[6];
            field.field_type = 1u;
            field.int32_value = 0;
            win = 0;
            field = m_field_list[7];
            field.field_type = 1u;
            field.int32_value = 0;
            honor_times = 0;
            field = m_field_list[8];
            field.field_type = 1u;
            field.int32_value = 0;
            left_tick = 0;
            field = m_field_list[9];
            // Slot 9 is the only list slot here and is tagged 101u; it holds plain ints, so reset
            // has nothing to Dispose, only Clear.
            field.field_type = 101u;
            open.Clear();
            // After construction or a Deserialize the slot is null and gets linked to open, so
            // both share one list; otherwise the list the slot still holds is emptied in place.
            if (field.object_value == null)
            {
                field.object_value = open;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[10];
            field.field_type = 1u;
            field.int32_value = 0;
            status = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto50102000>("Proto50102000", this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].int64_value = role_id;
            m_field_list[1].int32_value = score;
            m_field_list[2].int32_value = honor;
            m_field_list[3].int32_value = lvl;
            m_field_list[4].int32_value = sub_lvl;
            m_field_list[5].int32_value = join;
            m_field_list[6].int32_value = win;
            m_field_list[7].int32_value = honor_times;
            m_field_list[8].int32_value = left_tick;
            // Re-links the slot to open, since Deserialize leaves the slot null and open is a
            // public field that can be reassigned.
            m_field_list[9].object_value = open;
            m_field_list[10].int32_value = status;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            // reset must run before unserialize_stream so every slot starts at zero and slot 9
            // holds an empty list.
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];
            role_id = field.int64_value;
            field = m_field_list[1];
            score = field.int32_value;
            field = m_field_list[2];
            honor = field.int32_value;
            field = m_field_list[3];
            lvl = field.int32_value;
            field = m_field_list[4];
            sub_lvl = field.int32_value;
            field = m_field_list[5];
            join = field.int32_value;
            field = m_field_list[6];
            win = field.int32_value;
            field = m_field_list[7];
            honor_times = field.int32_value;
            field = m_field_list[8];
            left_tick = field.int32_value;
            field = m_field_list[9];
            // open takes over the list object the slot held after reading, and the slot is set to
            // null so the next reset takes the null branch and re-links slot 9 to open.
            open = field.object_value as List<int>;
            field.object_value = null;
            field = m_field_list[10];
            status = field.int32_value;
        }
    }
}
