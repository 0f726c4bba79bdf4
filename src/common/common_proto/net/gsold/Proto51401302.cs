/*
 * Holds a list of ints, config_item_id, in slot 0 as PBS_ARRAY_INT, plus left_time, stage and
 * received_mark in slots 1 to 3 as PBS_SVAR_INT. The list slot holds a reference. reset either
 * points it at config_item_id or clears the list it already holds. Serialize reattaches the
 * current list before serialize_stream. Deserialize takes the decoded list as the new
 * config_item_id and detaches it from the slot.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Proto
{
    public class Proto51401302 : ProtoMessage , IDisposable , IObjectInPool
    {
        public List<int> config_item_id = new List<int>();
        public int left_time;
        public int stage;
        public int received_mark;

        public Proto51401302()
        {
            m_field_size = 4;
            init_fields();
            reset();
        }

        public void reset()
        {
            ProtoField field = m_field_list[0];//config_item_id
            field.field_type = (uint)ProtoFieldType.PBS_ARRAY_INT;
            // The public list is emptied and, if the slot has no list yet, shared with it.
            // Otherwise the slot's own list is cleared so no previous entries are written or read.
            config_item_id.Clear();
            if(field.object_value == null)
            {
                field.object_value = config_item_id;
            }
            else
            {
                (field.object_value as IList).Clear();
            }
            field = m_field_list[1];//left_time
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            left_time = 0;
            field = m_field_list[2];//stage
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            stage = 0;
            field = m_field_list[3];//received_mark
            field.field_type = (uint)ProtoFieldType.PBS_SVAR_INT;
            field.int32_value = 0;
            received_mark = 0;
        }

        public void Dispose()
        {
            ProtoFactory.Instance().recycle_instance<Proto51401302>("Proto51401302" , this);
        }

        public override void Serialize(ProtoWriterStream stream)
        {
            m_field_list[0].object_value = config_item_id;
            m_field_list[1].int32_value = left_time;
            m_field_list[2].int32_value = stage;
            m_field_list[3].int32_value = received_mark;
            serialize_stream(stream);
        }

        public override void Deserialize(ProtoReaderStream stream)
        {
            reset();
            unserialize_stream(stream);
            ProtoField field = null;
            field = m_field_list[0];//config_item_id
            // The slot's decoded list replaces config_item_id. Nulling object_value leaves the
            // slot empty, so the next reset gives it this list again rather than clearing a list
            // shared elsewhere.
            config_item_id = field.object_value as List<int>;
            field.object_value = null;
            field = m_field_list[1];//left_time
            left_time = field.int32_value;
            field = m_field_list[2];//stage
            stage = field.int32_value;
            field = m_field_list[3];//received_mark
            received_mark = field.int32_value;
        }
    }
}
